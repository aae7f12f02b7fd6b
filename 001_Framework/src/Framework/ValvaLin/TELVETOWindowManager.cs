using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using UnityEngine;

namespace Framework.ValvaLin
{
	/// <summary>
	/// Opens the windows, each built from its layout: the XML file Resources/UI/&lt;id&gt; of
	/// TELVETO*Model elements under a Container, where a Reference element inserts the layout its
	/// windowid names.
	/// </summary>
	public class TELVETOWindowManager
	{
		private static TELVETOWindowManager instance;
		private static readonly XmlSerializer layoutSerializer = new XmlSerializer(typeof(TELVETOContainerModel));

		internal readonly List<TELVETOContainer> openWindows = new List<TELVETOContainer>();

		public static TELVETOWindowManager Instance
		{
			get
			{
				if (instance == null)
					instance = new TELVETOWindowManager();
				return instance;
			}
		}

		public TELVETOContainer OpenWindow(string windowId)
		{
			TELVETOContainer window = Load(windowId);
			openWindows.Add(window);
			return window;
		}

		/// <summary>
		/// Opens windowId in place of current; the engine draws the change when animated.
		/// </summary>
		public TELVETOContainer SwitchWindow(string windowId, TELVETOContainer current, bool animated)
		{
			current.Close();
			return OpenWindow(windowId);
		}

		public bool IsOpen(string windowId)
		{
			return GetOpenWindow(windowId) != null;
		}

		/// <summary>
		/// The open window of that id opened last; null when none is open.
		/// </summary>
		public TELVETOContainer GetOpenWindow(string windowId)
		{
			return openWindows.FindLast(window => window.Id == windowId);
		}

		/// <summary>
		/// Builds the layout windowId into the container, with windowId as its Id and rootWindow (when
		/// given) as its window; allowResize gives it the container's width.
		/// </summary>
		internal TELVETOElement Insert(string windowId, TELVETOContainer container, TELVETOContainer rootWindow, bool allowResize)
		{
			TELVETOContainer element = Load(windowId);
			element.rootWindow = rootWindow;
			container.Items.Add(element);
			if (allowResize)
				element.Width = container.Width;
			return element;
		}

		private TELVETOContainer Load(string windowId)
		{
			TextAsset layout = (TextAsset)Resources.Load("UI/" + windowId, typeof(TextAsset));
			TELVETOContainer window = (TELVETOContainer)Build((TELVETOContainerModel)layoutSerializer.Deserialize(new StringReader(layout.text)));
			window.Id = windowId;
			return window;
		}

		private TELVETOElement Build(TELVETOElementModel model)
		{
			TELVETOElement element = Create(model);
			element.Id = model.Id;
			TELVETOContainerModel containerModel = model as TELVETOContainerModel;
			if (containerModel != null)
			{
				foreach (TELVETOElementModel child in containerModel.Children)
				{
					TELVETOReferenceModel reference = child as TELVETOReferenceModel;
					if (reference != null)
						Insert(reference.WindowId, (TELVETOContainer)element, null, reference.AllowResize).Id = reference.Id ?? reference.WindowId;
					else
						((TELVETOContainer)element).Items.Add(Build(child));
				}
			}
			return element;
		}

		private static TELVETOElement Create(TELVETOElementModel model)
		{
			switch (model)
			{
				case TELVETOButtonModel _:
					return new TELVETOButton();
				case TELVETOScrollAreaModel scrollArea:
					return new TELVETOScrollArea { ContentOffsetY = scrollArea.ContentOffsetY, InfiniteScroll = scrollArea.InfiniteScroll };
				case TELVETOProgressBarModel _:
					return new TELVETOProgressBar();
				case TELVETOLabelModel label:
					return new TELVETOLabel { Text = label.Text };
				case TELVETOContainerModel _:
					return new TELVETOContainer();
				default:
					return new TELVETOElement();
			}
		}
	}
}
