/*
 * Sample services for the AddScopedFactory test. Each interface extends ILifeCycle, and each
 * class's marker, IAddScoped, IAddSingleton, IAddTransient or none, selects the lifetime it is
 * registered with.
 */
using Layers.Linq.Core.Factory;

namespace Sample.Services
{
    public interface IScopedService : ILifeCycle { }
    public class ScopedService : IScopedService, IAddScoped { }

    public interface ISingletonService : ILifeCycle { }
    public class SingletonService : ISingletonService, IAddSingleton { }

    public interface ITransientService : ILifeCycle { }
    public class TransientService : ITransientService, IAddTransient { }

    public interface IUnmarkedService : ILifeCycle { }
    public class UnmarkedService : IUnmarkedService { }
}
