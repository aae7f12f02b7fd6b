using System.Collections.Generic;
using System.Linq;

namespace SolvaRexData
{
    /// <summary>
    /// Holds the loaded game-data records by ID and resolves references to them.
    /// </summary>
    public class GameDataBroker
    {
        static GameDataBroker instance;

        public static GameDataBroker Instance
        {
            get
            {
                if (instance == null)
                    instance = new GameDataBroker();
                return instance;
            }
        }

        readonly Dictionary<string, GameData> allData = new Dictionary<string, GameData>();

        public void AddData(GameData data)
        {
            allData[data.ID] = data;
        }

        /// <summary>
        /// The record with that ID, or null when there is none of type T.
        /// </summary>
        public T GetData<T>(string id) where T : GameData
        {
            GameData data;
            if (id != null && allData.TryGetValue(id, out data))
                return data as T;
            return null;
        }

        /// <summary>
        /// Every record of type T.
        /// </summary>
        public List<T> GetData<T>() where T : GameData
        {
            return allData.Values.OfType<T>().ToList();
        }

        public List<T> ResolveGameDataReference<T>(List<GameDataReference<T>> references) where T : GameData
        {
            List<T> result = new List<T>();
            if (references == null)
                return result;
            foreach (GameDataReference<T> reference in references)
                result.Add(reference.Resolve());
            return result;
        }
    }
}
