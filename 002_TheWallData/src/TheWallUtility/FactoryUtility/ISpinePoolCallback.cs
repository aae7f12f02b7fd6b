/*
 * Defines a single-method callback: an implementer receives a SpineObject through
 * SpineLoadedCompleted.
 */
using UnityEngine;
using TheWallData;
using TheWallData.Model;

namespace TheWallUtility.FactoryUtility { 
    public interface ISpinePoolCallback
    {
        void SpineLoadedCompleted(SpineObject so);
    }
}
