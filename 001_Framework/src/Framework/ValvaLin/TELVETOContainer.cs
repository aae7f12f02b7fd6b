using System.Collections.Generic;

namespace Framework.ValvaLin
{
	/// <summary>
	/// An element that holds others; a window is the container at the root of its layout.
	/// </summary>
	public class TELVETOContainer : TELVETOElement
	{
		public List<TELVETOElement> Children { get; } = new List<TELVETOElement>();

		/// <summary>
		/// The container that elements added to this one go into.
		/// </summary>
		internal virtual TELVETOContainer Items
		{
			get { return this; }
		}

		internal void Add(TELVETOElement child)
		{
			child.Parent = this;
			Children.Add(child);
		}

		public override TELVETOElement FindChild(string id, bool recursive = false)
		{
			foreach (TELVETOElement child in Children)
			{
				if (child.Id == id)
					return child;
				TELVETOElement found = recursive ? child.FindChild(id, true) : null;
				if (found != null)
					return found;
			}
			return null;
		}

		/// <summary>
		/// Closes the window: it leaves the open windows.
		/// </summary>
		public void Close()
		{
			TELVETOWindowManager.Instance.openWindows.Remove(this);
		}
	}
}
