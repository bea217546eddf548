// Stand-in for the part of the COM runtime that joins a COM object's events to .NET: it creates the event
// provider that an event interface's ComEventInterface attribute names, around the COM object.
namespace ComServer
{
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;

    public static class ComRuntime
    {
        /// <summary>
        /// The provider for the event interface that the coclass of this coclass interface implements.
        /// </summary>
        public static object CreateEventProvider(Type coClassInterface, object comObject)
        {
            Type t_CoClass = coClassInterface.GetCustomAttribute<CoClassAttribute>().CoClass;
            Type t_EventInterface = t_CoClass.GetInterfaces().Single(i => i.IsDefined(typeof(ComEventInterfaceAttribute)));
            return CreateProvider(t_EventInterface, comObject);
        }

        public static object CreateProvider(Type eventInterface, object comObject)
        {
            ComEventInterfaceAttribute t_Attribute = eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>();
            return Activator.CreateInstance(t_Attribute.EventProvider, comObject);
        }

        /// <summary>
        /// Calls an event accessor such as add_OnError on a provider that the caller cannot name.
        /// </summary>
        public static void CallAccessor(object provider, string accessor, Delegate handler)
        {
            provider.GetType().GetMethod(accessor).Invoke(provider, new object[] { handler });
        }
    }
}
