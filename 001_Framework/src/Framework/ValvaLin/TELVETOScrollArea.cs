using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Framework.ValvaLin
{
	/// <summary>
	/// A view that scrolls its Content, which holds the elements added to the area.
	/// </summary>
	public class TELVETOScrollArea : TELVETOContainer
	{
		public TELVETOScrollArea()
		{
			Content = new TELVETOContainer();
			Add(Content);
		}

		public TELVETOContainer Content { get; }

		internal override TELVETOContainer Items
		{
			get { return Content; }
		}

		/// <summary>
		/// How far the content is scrolled down.
		/// </summary>
		public float ContentOffsetY { get; set; }

		/// <summary>
		/// The space kept above the first row and below the last.
		/// </summary>
		public float BorderYPadding { get; set; }

		public bool ScrollingLock { get; set; }

		public bool InfiniteScroll { get; set; }

		public bool PagingEnabled { get; set; }

		public bool UserInteractionEnabled { get; set; }

		/// <summary>
		/// Stacks the visible elements one under the other from the top, spacing.y apart, setting
		/// their BottomMargin in the content; resizeContent makes the content as tall as the stack.
		/// Moving them is drawn by the engine when animated.
		/// </summary>
		public void Reorganize(TELVETOAnchorPoint anchor, Vector2 spacing, bool animated, bool resizeContent)
		{
			Stack(spacing, 1, resizeContent);
		}

		public void ScrollToTop()
		{
			ContentOffsetY = 0;
		}

		/// <summary>
		/// The visible element nearest the middle of the view; null when there is none.
		/// </summary>
		public TELVETOElement RetrieveCenteredElement()
		{
			TELVETOElement centered = null;
			float nearest = float.MaxValue;
			foreach (TELVETOElement element in Content.Children.FindAll(child => child.Visible))
			{
				float distance = Math.Abs(Content.Height - element.BottomMargin - element.Height / 2 - (ContentOffsetY + Height / 2));
				if (distance < nearest)
				{
					centered = element;
					nearest = distance;
				}
			}
			return centered;
		}

		/// <summary>
		/// Shows the items instead of the content: one element per item, built from the reference that
		/// info gives for it (an item with none is left out), tagged and bound to the item, in rows.
		/// </summary>
		public void BindData(IList items, ScrollElementInfo info)
		{
			Content.Children.Clear();
			foreach (object item in items)
			{
				string referenceId = info.TemplateFor(item);
				if (referenceId == null)
					continue;
				TELVETOElement element = TELVETOWindowManager.Instance.Insert(referenceId, this, null, false);
				if (info.SetTag != null)
					element.Tag = info.SetTag(item);
				element.BindData(item);
			}
			float cell = Content.Children.Count > 0 ? Content.Children[0].Width + info.BetweenSpace.x : 0;
			Stack(info.BetweenSpace, info.IsMultiLine && cell > 0 ? Math.Max(1, (int)((Width + info.BetweenSpace.x) / cell)) : 1, true);
		}

		private void Stack(Vector2 spacing, int perRow, bool resizeContent)
		{
			List<TELVETOElement> shown = Content.Children.FindAll(child => child.Visible);
			float[] tops = new float[shown.Count];
			float top = BorderYPadding;
			float rowHeight = 0;
			for (int i = 0; i < shown.Count; i++)
			{
				if (i > 0 && i % perRow == 0)
				{
					top += rowHeight + spacing.y;
					rowHeight = 0;
				}
				tops[i] = top;
				rowHeight = Math.Max(rowHeight, shown[i].Height);
			}
			if (resizeContent)
				Content.Height = top + rowHeight + BorderYPadding;
			for (int i = 0; i < shown.Count; i++)
				shown[i].BottomMargin = Content.Height - tops[i] - shown[i].Height;
		}
	}
}
