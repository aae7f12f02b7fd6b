using System;
using System.Collections.Generic;
using UnityEngine;

namespace Framework.ValvaLin
{
	/// <summary>
	/// How a scroll area shows a list of items (TELVETOScrollArea.BindData): the reference built
	/// for each item, its tag and the space between items.
	/// </summary>
	public class ScrollElementInfo
	{
		private readonly Dictionary<Type, string> templates = new Dictionary<Type, string>();

		/// <summary>
		/// Items sit side by side in rows as wide as the area, rather than one a row.
		/// </summary>
		public bool IsMultiLine { get; set; }

		public Vector2 BetweenSpace { get; set; }

		/// <summary>
		/// The tag of each item's element.
		/// </summary>
		public Func<object, string> SetTag { get; set; }

		/// <summary>
		/// The reference for an item; null leaves it to the template of the item's type.
		/// </summary>
		public Func<object, string> ResolveWindow { get; set; }

		public void ResetTemplate()
		{
			templates.Clear();
		}

		/// <summary>
		/// Items of dataType, or of a type derived from it, are shown with the reference referenceId.
		/// </summary>
		public void AddTemplate(Type dataType, string referenceId)
		{
			templates[dataType] = referenceId;
		}

		/// <summary>
		/// The reference that shows the item; null when it has none.
		/// </summary>
		internal string TemplateFor(object item)
		{
			string referenceId = ResolveWindow != null ? ResolveWindow(item) : null;
			for (Type type = item.GetType(); referenceId == null && type != null; type = type.BaseType)
				templates.TryGetValue(type, out referenceId);
			return referenceId;
		}
	}
}
