/*
 * Scans the application's base directory for assemblies whose file names end in ".Services.dll"
 * and loads each one. It then registers every exported concrete type that implements ILifeCycle
 * with the dependency injection container, once under each of its ILifeCycle-derived interfaces.
 * The lifetime comes from marker interfaces checked in order: IAddScoped, then IAddSingleton, then
 * IAddTransient, and a type with none of them is registered as scoped.
 */
using Microsoft.Extensions.DependencyInjection;
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Layers.Linq.Core.Factory
{
    public static class LinqFactoryExtensions
    {
        /// <summary>
        /// Holds the collection from the latest AddScopedFactory call; it is null before the first
        /// call and is replaced by each later call.
        /// </summary>
        internal static IServiceCollection Services { get; private set; }
        public static IServiceCollection AddScopedFactory(this IServiceCollection services)
        {
            Services = services;
            var assemblies = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.Services.dll")
                .Select(item => Assembly.Load(AssemblyName.GetAssemblyName(item)))
                .ToArray();
            var types = assemblies.SelectMany(item => item.GetExportedTypes()).ToArray();
            // Abstract classes and interfaces are dropped because the container needs a type it
            // can construct as the implementation.
            var serviceTypes = types.Where(item => typeof(ILifeCycle).IsAssignableFrom(item) && !item.IsAbstract && !item.IsInterface).ToArray();
            foreach (var type in serviceTypes)
            {
                // Framework interfaces from the Layers and Soltetia.Linq namespaces are skipped, so
                // only service contracts become registration keys.
                var interfaces = type.GetInterfaces().Where(item => typeof(ILifeCycle).IsAssignableFrom(item) && !item.FullName.StartsWith("Soltetia.Linq.") && !item.FullName.StartsWith("Layers.")).ToArray();
                // A type carrying several markers gets the first matching lifetime, so IAddScoped
                // together with IAddSingleton yields scoped.
                if (typeof(IAddScoped).IsAssignableFrom(type))
                {
                    // A type whose ILifeCycle interfaces were all filtered out gets no
                    // registration, since these loops then run zero times.
                    foreach (var item in interfaces)
                        services.AddScoped(item, type);
                }
                else if (typeof(IAddSingleton).IsAssignableFrom(type))
                {
                    foreach (var item in interfaces)
                        services.AddSingleton(item, type);
                }
                else if (typeof(IAddTransient).IsAssignableFrom(type))
                {
                    foreach (var item in interfaces)
                        services.AddTransient(item, type);
                }
                else
                {
                    foreach (var item in interfaces)
                        services.AddScoped(item, type);
                }
            }
            return services;
        }
    }
}
