namespace WelreVio.Sis.WebApp.Shared.Models
{
    /// <summary>
    /// The body sent to controllers that accept collections: the items wrapped in one object.
    /// </summary>
    public class EntityCollection<T>
    {
        public T Items { get; set; }

        public EntityCollection(T items)
        {
            Items = items;
        }
    }
}
