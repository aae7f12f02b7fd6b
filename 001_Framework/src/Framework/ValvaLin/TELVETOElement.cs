using UnityEngine;

namespace Framework.ValvaLin
{
	/// <summary>
	/// An element of a window built from its layout (TELVETOWindowManager). The engine draws it from
	/// its state; nothing is drawn here.
	/// </summary>
	public class TELVETOElement
	{
		private GameObject uiGameObject;

		/// <summary>
		/// The layout's id; the code appends suffixes so copies of one reference differ.
		/// </summary>
		public string Id { get; set; }

		/// <summary>
		/// The style variant shown, e.g. "Opponent".
		/// </summary>
		public string Tag { get; set; }

		public bool Visible { get; set; } = true;

		public float Width { get; set; }

		public float Height { get; set; }

		/// <summary>
		/// The distance from the bottom of the parent, or from its anchor point.
		/// </summary>
		public float BottomMargin { get; set; }

		public AnchorBitfield Anchor { get; set; }

		/// <summary>
		/// The tint, as hex "RRGGBB".
		/// </summary>
		public string Color { get; set; }

		/// <summary>
		/// The data last bound to the element.
		/// </summary>
		public object DataContext { get; private set; }

		/// <summary>
		/// The engine object of the element, made on first use.
		/// </summary>
		public GameObject UIGameObject
		{
			get
			{
				if (uiGameObject == null)
					uiGameObject = new GameObject(Id);
				return uiGameObject;
			}
		}

		/// <summary>
		/// The window that holds the element (a window is its own), or the one given when the
		/// element was added as a reference.
		/// </summary>
		public TELVETOContainer RootWindow
		{
			get { return rootWindow ?? (Parent != null ? Parent.RootWindow : this as TELVETOContainer); }
		}

		internal TELVETOContainer rootWindow;

		internal TELVETOContainer Parent { get; set; }

		/// <summary>
		/// Binds the data and refreshes the element; null keeps the data bound before.
		/// </summary>
		public void BindData(object data)
		{
			if (data != null)
				DataContext = data;
			Update();
		}

		/// <summary>
		/// Lays out and redraws the element after changes: the engine's part, nothing to do here.
		/// </summary>
		public void Update()
		{
		}

		/// <summary>
		/// The child with that Id, among the children's children too when recursive; null when none.
		/// </summary>
		public virtual TELVETOElement FindChild(string id, bool recursive = false)
		{
			return null;
		}
	}
}
