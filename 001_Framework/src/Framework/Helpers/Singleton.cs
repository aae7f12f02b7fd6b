namespace Framework.Helpers
{
    /// <summary>
    /// One instance of T, created on first access.
    /// </summary>
    public class Singleton<T> where T : class, new()
    {
        static T instance;

        public static T Instance
        {
            get
            {
                if (instance == null)
                    instance = new T();
                return instance;
            }
        }
    }
}
