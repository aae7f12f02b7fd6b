/*
 * Serializable data for an island: its cities, towers, camera focus point, prefab, x offset,
 * availability script, required packages, and localized name and description. GetCity finds one of
 * its cities by editor name. Vector3Data and Vecto2Data are small serializable vectors whose
 * ToString and Parse methods round-trip through "x; y; z" text in the invariant culture.
 * IslandLocationData describes a placed object on an island with its type, prefab, position and
 * scale.
 */
using System;
using System.Collections.Generic;
using SolvaRexData;
using ProtoBuf;

namespace TheWallData.Data
{
    [ProtoContract]
    public class IslandData : GameData
    {
        [ProtoMember(1)]public List<GameDataReference<CityData>> cities { get; set; }
        [ProtoMember(2)]public List<TowerData> towers  { get; set; }
        [ProtoMember(3)]public Vector3Data cameraFocusPoint  { get; set; }
        [ProtoMember(4)]public string PrefabName  { get; set; }
        [ProtoMember(5)]public float XOffset  { get; set; }
        [ProtoMember(6)]public string IsAvailableScript  { get; set; }
        [ProtoMember(7)]public List<GameDataReference<AdditionalPackageData>> requiredAdditionnalData  { get; set; }
        [ProtoMember(8)]public string islandName { get; set; }
        [ProtoMember(9)]public string islandDescription { get; set; }

        /// <summary>
        /// Walks the city references in order and resolves each one to compare its editorName. It
        /// returns the first match, which is resolved again, and returns null when the list is null
        /// or nothing matches.
        /// </summary>
        public CityData GetCity(string cityName)
        {
            if (cities == null)
                return null;
            for (int i = 0; i < cities.Count; i++)
            {
                // An invariant-culture comparison is case-sensitive, so "Port" does not match
                // "port".
                if (string.Equals(cities[i].Resolve().editorName, cityName, StringComparison.InvariantCulture))
                    return cities[i].Resolve();
            }
            return null;
        }
    }

    [ProtoContract]
    public struct Vector3Data
    {
        [ProtoMember(1)]public float x;
        [ProtoMember(2)]public float y;
        [ProtoMember(3)]public float z;
        public override string ToString ()
        {
            // The invariant culture always writes '.' as the decimal point. For example, x=1.5,
            // y=2, z=-3 gives "1.5; 2; -3", which Parse can read back.
            return x.ToString(System.Globalization.CultureInfo.InvariantCulture) + "; " + y.ToString(System.Globalization.CultureInfo.InvariantCulture) + "; " + z.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
        
        public void Parse(string str)
        {
            // The text is split only on ';'. The space after each ';' is accepted because
            // float.Parse allows leading whitespace by default. Fewer than three parts throws, and
            // any extra parts are ignored. Parse changes the struct it is called on, so calling it
            // on a copy returned by a property leaves the stored value unchanged.
            string[] data = str.Split(";".ToCharArray());
            x = float.Parse(data[0], System.Globalization.CultureInfo.InvariantCulture);
            y = float.Parse(data[1], System.Globalization.CultureInfo.InvariantCulture);
            z = float.Parse(data[2], System.Globalization.CultureInfo.InvariantCulture);
        }
        
        /// <summary>
        /// Converts the value to Unity's own vector type for use in the scene.
        /// </summary>
        public UnityEngine.Vector3 GetVector3() {
            return new UnityEngine.Vector3(x, y, z);
        }
    }
    [ProtoContract]
    public struct Vecto2Data
    {
        [ProtoMember(1)]public float x;
        [ProtoMember(2)]public float y;
        public override string ToString ()
        {
            return x.ToString(System.Globalization.CultureInfo.InvariantCulture) + "; " + y.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Same format as Vector3Data.Parse but with two parts, for example "0.5; 4".
        /// </summary>
        public void Parse(string str)
        {
            string[] data = str.Split(";".ToCharArray());
            x = float.Parse(data[0], System.Globalization.CultureInfo.InvariantCulture);
            y = float.Parse(data[1], System.Globalization.CultureInfo.InvariantCulture);
        }
    }
    /// <summary>
    /// This class does not derive from GameData. It is a plain serializable value nested in other
    /// records.
    /// </summary>
    [ProtoContract]
    public class IslandLocationData
    {
        [ProtoMember(1)]public IslandLocationType IslandLocationType { get; set; }
        [ProtoMember(2)]public string name { get; set; }
        [ProtoMember(3)]public string prefabName { get; set; }
        [ProtoMember(4)]public Vector3Data position { get; set; }
        [ProtoMember(5)]public Vector3Data scale { get; set; }
    }
}
