using System.Collections.Generic;

namespace Framework.AssetManagement
{
	/// <summary>
	/// The processors of the file extensions that have one.
	/// </summary>
	public sealed class AssetProcessorManager
	{
		private readonly Dictionary<string, IAssetProcessor> _processorByExtension = new Dictionary<string, IAssetProcessor>();

		/// <summary>
		/// The extension is given as AssetPath.Extension has it (".json").
		/// </summary>
		public void Register(string extension, IAssetProcessor processor) => _processorByExtension[extension] = processor;

		/// <summary>
		/// Null when no processor is registered for the extension.
		/// </summary>
		public IAssetProcessor GetProcessor(string extension)
		{
			IAssetProcessor processor;
			return _processorByExtension.TryGetValue(extension, out processor) ? processor : null;
		}
	}
}
