using System.Collections.Generic;
using Framework.Helpers;
using SolvaRexData;

namespace TheWallData.Data
{
    /// <summary>
    /// The records of one type that GameDataBroker holds: all of them, or one by ID (null for an
    /// unknown ID).
    /// </summary>
    public class DataManager<TManager, T> : Singleton<TManager> where TManager : class, new() where T : GameData
    {
        public List<T> GetData()
        {
            return GameDataBroker.Instance.GetData<T>();
        }

        public T this[string id]
        {
            get { return GameDataBroker.Instance.GetData<T>(id); }
        }
    }
}
