/*
 * Lists the battle camera modes; NORMAL is 0 and the default.
 */
using UnityEngine;
using ThirdParty.Json.LitJson;
using TheWallData;
using TheWallData.Model;

namespace TheWallData.ViewController
{
    public enum CameraState
    {
        NORMAL,
        FOCUS_ON_GAMEOBJECT,
        CINEMATIC,      
    }
}
