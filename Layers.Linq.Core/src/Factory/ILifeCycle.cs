namespace Layers.Linq.Core.Factory
{
    /// <summary>
    /// Marks a service that AddScopedFactory registers: every interface of the service that also
    /// derives from ILifeCycle becomes a registration key.
    /// </summary>
    public interface ILifeCycle
    {
    }

    /// <summary>
    /// Registers the service with a scoped lifetime.
    /// </summary>
    public interface IAddScoped : ILifeCycle
    {
    }

    /// <summary>
    /// Registers the service with a singleton lifetime.
    /// </summary>
    public interface IAddSingleton : ILifeCycle
    {
    }

    /// <summary>
    /// Registers the service with a transient lifetime.
    /// </summary>
    public interface IAddTransient : ILifeCycle
    {
    }
}
