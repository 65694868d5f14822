// Stand-in for the native engine: its object store. Every native object is a unique address
// with a record of named values, a child list and, for the engine-to-managed bridges, the
// managed object that the engine calls back.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PellaRel.Platform;

namespace PellaRel.API
{
    internal static unsafe class Store
    {
        private class Record
        {
            public readonly Dictionary<string, object> Values = new Dictionary<string, object>();
            public readonly List<IntPtr> Children = new List<IntPtr>();
            public object Owner;
        }

        private static readonly Dictionary<IntPtr, Record> Objects = new Dictionary<IntPtr, Record>();
        private static readonly Record Statics = new Record();
        private static readonly Dictionary<string, IntPtr> Singles = new Dictionary<string, IntPtr>();

        public static void* New(object owner)
        {
            IntPtr p = Marshal.AllocHGlobal(1);
            Objects[p] = new Record { Owner = owner };
            return (void*)p;
        }

        public static void Delete(void* p)
        {
            if (Objects.Remove((IntPtr)p))
                Marshal.FreeHGlobal((IntPtr)p);
        }

        /// <summary>The engine's one object of a kind, made on first use.</summary>
        public static void* Single(string name)
        {
            if (!Singles.ContainsKey(name))
                Singles[name] = (IntPtr)New(null);
            return (void*)Singles[name];
        }

        private static Record Of(void* p)
        {
            if (p == null) return Statics;
            Record r;
            if (!Objects.TryGetValue((IntPtr)p, out r))
                Objects[(IntPtr)p] = r = new Record();
            return r;
        }

        public static void Set(void* p, string name, object value) { Of(p).Values[name] = value; }

        public static T Get<T>(void* p, string name)
        {
            object v;
            return Of(p).Values.TryGetValue(name, out v) ? (T)v : default(T);
        }

        public static List<IntPtr> Children(void* p) { return Of(p).Children; }

        public static void SetOwner(void* p, object owner) { Of(p).Owner = owner; }

        public static object Owner(void* p) { return Of(p).Owner; }

        /// <summary>Geometry taken from a shape is valid when the shape is of one of the given kinds.</summary>
        public static bool Initialize(void* geometry, void* shape, params EnumTopoShapeType[] kinds)
        {
            bool valid = Array.IndexOf(kinds, (EnumTopoShapeType)Get<int>(shape, "ShapeType")) >= 0;
            Set(geometry, "ValidGeomey", valid);
            return valid;
        }

        public static List<T> Owners<T>()
        {
            List<T> found = new List<T>();
            foreach (Record r in Objects.Values)
                if (r.Owner is T) found.Add((T)r.Owner);
            return found;
        }
    }

    /// <summary>What the engine tells every live EventListener.</summary>
    internal static unsafe class Events
    {
        private static IEnumerable<EventListener> Listeners()
        {
            return Store.Owners<EventListener>().FindAll(l => !l.IsNull());
        }

        public static void SelectionChanged(bool highlight)
        {
            SelectionChangeArgs* args = (SelectionChangeArgs*)Store.New(null);
            Store.Set(args, "HighlightMode", highlight);
            foreach (EventListener l in Listeners())
                l.OnSelectionChanged(new PellaRel.Platform.SelectionChangeArgs(args));
            Store.Delete(args);
        }

        /// <summary>The host runs the loop; it is done when a listener ends it with a nonzero code.</summary>
        public static bool WaitForEventLoop(int loopId)
        {
            bool done = false;
            foreach (EventListener l in Listeners())
                done |= l.OnExecuteEventLoop(loopId) != 0;
            return done;
        }

        public static void ExitEventLoop(int loopId, bool done)
        {
            foreach (EventListener l in Listeners())
                l.OnExitLoopEvent(loopId, done ? 1 : 0);
        }

        public static void MousePositionChanged(Vector3 worldPos)
        {
            foreach (EventListener l in Listeners())
                l.OnMousePositionChanged(worldPos);
        }
    }
}
