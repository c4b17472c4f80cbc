namespace Soltetia.Linq
{
    /// <summary>
    /// Marks an entity whose rows are told apart by a unique ID.
    /// </summary>
    public interface IUnique
    {
    }

    /// <summary>
    /// Marks an entity whose unique ID is of type T.
    /// </summary>
    public interface IUnique<T>
    {
    }
}
