using UnityEngine;
using TwinFilterCMSSystem;
using TheWallData;
using TheWallCore.ServiceProxy;
using TheWallData.Model;
using TheWallData.Util;

namespace TheWallUtility.FactoryUtility { 
    /// <summary>
    /// Implemented by objects that need to be notified when a pooled Spine object has finished
    /// loading.
    /// </summary>
    public interface ISpinePoolCallback
    {
        /// <summary>
        /// Receives the Spine object that finished loading.
        /// </summary>
        void SpineLoadedCompleted(SpineObject so);
    }
}
