/*
 * Checks two pieces of the core library. PkeySeries must keep the keys it is given in order, pass
 * each one to ForEach, and refuse empty or null input with ArgumentException. AddScopedFactory
 * must register each sample service class under its interface, with the lifetime named by the
 * class's marker, or as scoped when there is no marker.
 */
using Layers.Linq.Core;
using Layers.Linq.Core.Factory;
using Microsoft.Extensions.DependencyInjection;
using Sample.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Layers.Tests
{
    public class CoreTests
    {
        [Fact]
        public void PkeySeriesKeepsKeyOrderAndRefusesEmpty()
        {
            var series = new PkeySeries(new[] { "A-001", "A-002", "A-003" });
            var seen = new List<string>();

            // ForEach returns the same series, so calls can chain; the list shows it visits the
            // keys in the order they were given.
            Assert.Same(series, series.ForEach(seen.Add));
            Assert.Equal(new[] { "A-001", "A-002", "A-003" }, seen);
            Assert.Equal(new[] { "A-001", "A-002", "A-003" }, series.ToArray());
            Assert.Equal("A-002", series[1]);
            Assert.Equal(3, series.Count);
            // Both an empty array and null are refused at construction, so a built series always
            // holds at least one key.
            Assert.Throws<ArgumentException>(() => new PkeySeries(new string[0]));
            Assert.Throws<ArgumentException>(() => new PkeySeries(null));
        }

        [Fact]
        public void AddScopedFactoryRegistersServicesByMarker()
        {
            var services = new ServiceCollection().AddScopedFactory();

            // Single throws if a service type was registered twice or not at all, so each lookup
            // also checks for exactly one registration.
            ServiceLifetime LifetimeOf<T>() => services.Single(item => item.ServiceType == typeof(T)).Lifetime;
            Assert.Equal(ServiceLifetime.Scoped, LifetimeOf<IScopedService>());
            Assert.Equal(ServiceLifetime.Singleton, LifetimeOf<ISingletonService>());
            Assert.Equal(ServiceLifetime.Transient, LifetimeOf<ITransientService>());
            // A class with no lifetime marker is still registered, and gets the scoped lifetime.
            Assert.Equal(ServiceLifetime.Scoped, LifetimeOf<IUnmarkedService>());
            Assert.Equal(typeof(UnmarkedService), services.Single(item => item.ServiceType == typeof(IUnmarkedService)).ImplementationType);
            // No registration may have a service type from a namespace beginning "Layers.", so the
            // marker interfaces of Layers.Linq.Core.Factory are never registered as services.
            Assert.DoesNotContain(services, item => item.ServiceType.FullName.StartsWith("Layers."));
        }
    }
}
