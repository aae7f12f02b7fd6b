using System;
using System.Collections.Generic;
using System.Linq;
using Framework.SaveManagement;

namespace Framework.LogicManagement
{
    /// <summary>
    /// Creates every game logic of the client and hands each out by its type.
    /// </summary>
    public class GameLogicProvider
    {
        static GameLogicProvider instance;

        public static GameLogicProvider Instance
        {
            get
            {
                if (instance == null)
                    instance = new GameLogicProvider();
                return instance;
            }
        }

        readonly Dictionary<Type, IGameLogic> logics = new Dictionary<Type, IGameLogic>();

        public T GetLogic<T>() where T : class, IGameLogic
        {
            IGameLogic logic;
            logics.TryGetValue(typeof(T), out logic);
            return logic as T;
        }

        /// <summary>
        /// Creates each IGameLogic class of the client anew; a SaveObject is restored from its save
        /// file when there is one.
        /// </summary>
        public void CreateLogics()
        {
            logics.Clear();
            var types = typeof(IGameLogic).Assembly.GetTypes().Where(t => typeof(IGameLogic).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract);
            foreach (Type type in types)
            {
                if (typeof(SaveObject).IsAssignableFrom(type))
                {
                    logics[type] = (IGameLogic)SaveObject.Restore(type);
                }
                else
                {
                    var logic = (IGameLogic)Activator.CreateInstance(type);
                    logic.Initialize();
                    logics[type] = logic;
                }
            }
        }

        public void OnDataUpdated()
        {
            foreach (IGameLogic logic in logics.Values)
                logic.OnDataUpdated();
        }

        /// <summary>
        /// One frame: each SaveObject saves when its time has come.
        /// </summary>
        public void Update(float deltaTime)
        {
            foreach (SaveObject saveObject in logics.Values.OfType<SaveObject>())
                saveObject.Update(deltaTime);
        }

        public void SaveAll()
        {
            foreach (SaveObject saveObject in logics.Values.OfType<SaveObject>())
                saveObject.Save();
        }
    }
}
