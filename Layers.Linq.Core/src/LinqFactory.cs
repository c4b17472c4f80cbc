/*
 * Creates repositories through their parameterless constructors. The static constructor first
 * touches LinqReleaser.Current so that its cleanup thread is running.
 */
using System;

namespace Layers.Linq.Core
{
    public class LinqFactory
    {
        static LinqFactory()
        {
            
            if (LinqReleaser.Current == null)
            {
                throw new Exception("释放器初始有问题");
            }
        }

        public static IRepository Create<T>() where T : IRepository
        {
            return Activator.CreateInstance<T>();
        }
        public static IRepository Create(Type type)
        {
            // Gives null when the created object is not an IRepository.
            return Activator.CreateInstance(type) as IRepository;
        }
    }
}
