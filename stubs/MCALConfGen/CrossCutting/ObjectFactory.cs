// Stand-in for the host generator: its object factory, which hands out the registered services
// and the plug-in classes whose [ObjectFactory] Device list holds the device being generated.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public class ObjectFactoryAttribute : Attribute
    {
        public string AutoSarVersion { get; set; }
        public string Device { get; set; }
        public string Variant { get; set; }
        public string Version { get; set; }

        public bool HoldsDevice(string device)
        {
            return (Device ?? string.Empty).Split(',').Select(d => d.Trim()).Contains(device, StringComparer.OrdinalIgnoreCase);
        }
    }

    public static class ObjectFactory
    {
        private static readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();

        /// <summary>The device being generated.</summary>
        public static string Device { get; set; }

        /// <summary>The module's assembly, searched for [ObjectFactory] classes.</summary>
        public static Assembly PlugIn { get; set; }

        public static void Reset(string device, Assembly plugIn)
        {
            instances.Clear();
            Device = device;
            PlugIn = plugIn;
        }

        public static void Register<T>(T instance)
        {
            instances[typeof(T)] = instance;
        }

        /// <summary>The plug-in's classes that carry [ObjectFactory] for the device being generated.</summary>
        public static IEnumerable<Type> DeviceTypes()
        {
            return PlugIn == null ? Enumerable.Empty<Type>() : PlugIn.GetTypes().Where(t => !t.IsAbstract &&
                t.GetCustomAttributes<ObjectFactoryAttribute>(false).Any(a => a.HoldsDevice(Device)));
        }

        public static T GetInstance<T>()
        {
            object instance;
            if (!instances.TryGetValue(typeof(T), out instance))
            {
                Type type = DeviceTypes().FirstOrDefault(t => typeof(T).IsAssignableFrom(t));
                if (type == null)
                {
                    return default(T);
                }
                instance = Activator.CreateInstance(type, true);
                instances[typeof(T)] = instance;
            }
            return (T)instance;
        }

        public static void ClearCache(Type type)
        {
            instances.Remove(type);
        }
    }
}
