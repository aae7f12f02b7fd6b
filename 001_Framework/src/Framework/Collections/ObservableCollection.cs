namespace Framework.Collections
{
    /// <summary>
    /// A list that raises change events as items come and go; saved with its items.
    /// </summary>
    public class ObservableCollection<T> : System.Collections.ObjectModel.ObservableCollection<T>
    {
    }
}
