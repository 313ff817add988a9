// STAND-IN FOR THE NATIVE ENGINE. The engine itself is not part of this project; this file takes
// its place so that the wrapper runs. A native object is a block of unmanaged memory whose address
// is its identity, with its state in the managed tables below: a reference count (at zero the block
// is freed and what it holds is released), a value store keyed by eValue3d, the lists of a scene,
// the contours of a spline, the points of a contour and a metadata map. It draws, loads and
// computes no geometry.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using IV;

namespace iv
{
    internal static unsafe class CLIREX_API
    {
        /// <summary>
        /// The state of one native object.
        /// </summary>
        internal sealed class Native
        {
            public int Refs = 1;
            public readonly Dictionary<eValue3d, object> Values = new Dictionary<eValue3d, object>();
            // The lists of references that the object holds: a scene's lists and a spline's contours.
            public readonly Dictionary<int, List<IntPtr>> Lists = new Dictionary<int, List<IntPtr>>();
            // A contour's points, or a Bezier contour's knots.
            public readonly List<object> Points = new List<object>();
            // A map's items, in order; each item's key and value stand in MapItems.
            public readonly List<IntPtr> Items = new List<IntPtr>();
            public IntPtr Metadata;
            // What the object was made with: a buffer's format, a sequence's type, a system's cache folder.
            public object Info;
        }

        private const int SplineContours = -1;
        private static readonly object Sync = new object();
        private static readonly Dictionary<IntPtr, Native> Objects = new Dictionary<IntPtr, Native>();
        private static readonly Dictionary<IntPtr, KeyValuePair<string, object>> MapItems = new Dictionary<IntPtr, KeyValuePair<string, object>>();
        private static IntPtr TheSystem;

        /// <summary>
        /// Makes a native object of type T with one reference, which the caller owns.
        /// </summary>
        internal static T* New<T>() where T : unmanaged
        {
            IntPtr p = Marshal.AllocHGlobal(sizeof(T));
            new Span<byte>((void*)p, sizeof(T)).Clear();
            lock (Sync) { Objects.Add(p, new Native()); }
            return (T*)p;
        }

        private static Native Get(void* p)
        {
            lock (Sync)
            {
                Native n;
                if (!Objects.TryGetValue((IntPtr)p, out n)) { throw new AccessViolationException("No native object at this address."); }
                return n;
            }
        }

        private static void Addref(void* p)
        {
            lock (Sync) { Get(p).Refs++; }
        }

        private static void Release(void* p)
        {
            lock (Sync)
            {
                Native n = Get(p);
                if (--n.Refs > 0) { return; }
                Objects.Remove((IntPtr)p);
                foreach (List<IntPtr> list in n.Lists.Values)
                {
                    foreach (IntPtr item in list) { Release((void*)item); }
                }
                if (n.Metadata != IntPtr.Zero) { Release((void*)n.Metadata); }
                foreach (IntPtr item in n.Items)
                {
                    MapItems.Remove(item);
                    Marshal.FreeHGlobal(item);
                }
                Marshal.FreeHGlobal((IntPtr)p);
            }
        }

        private static List<IntPtr> List(void* owner, int id)
        {
            Native n = Get(owner);
            List<IntPtr> list;
            if (!n.Lists.TryGetValue(id, out list)) { n.Lists[id] = list = new List<IntPtr>(); }
            return list;
        }

        private static T GetValue<T>(void* p, eValue3d key)
        {
            lock (Sync)
            {
                object value;
                return Get(p).Values.TryGetValue(key, out value) ? (T)value : default(T);
            }
        }

        private static void SetValue(void* p, eValue3d key, object value)
        {
            lock (Sync) { Get(p).Values[key] = value; }
        }

        // Objects and references
        internal static void RefSource_Addref(RefSource* p) { Addref(p); }
        internal static void RefSource_Release(RefSource* p) { Release(p); }
        internal static Space3d* Space3d_Ctor() { return New<Space3d>(); }
        internal static Node3d* Object3d_Ctor() { return New<Node3d>(); }
        internal static Primitive3d* Primitive3d_Ctor() { return New<Primitive3d>(); }
        internal static Modifier3d* Modifier3d_Ctor() { return New<Modifier3d>(); }
        internal static RefSource* splineContour3d_Ctor() { return New<RefSource>(); }

        internal static Buffer3d* Buffer3d_Ctor(ValueType format)
        {
            Buffer3d* p = New<Buffer3d>();
            lock (Sync) { Get(p).Info = format; }
            return p;
        }

        // Values: one never written reads as zero, false or empty.
        internal static double HeavyObject3d_GetValueF64(HeavyObject3d* p, eValue3d key) { return GetValue<double>(p, key); }
        internal static void HeavyObject3d_SetValueF64(HeavyObject3d* p, eValue3d key, double value) { SetValue(p, key, value); }
        internal static uint HeavyObject3d_GetValueUI32(HeavyObject3d* p, eValue3d key) { return GetValue<uint>(p, key); }
        internal static void HeavyObject3d_SetValueUI32(HeavyObject3d* p, eValue3d key, uint value) { SetValue(p, key, value); }
        internal static bool HeavyObject3d_GetValueBool(HeavyObject3d* p, eValue3d key) { return GetValue<bool>(p, key); }
        internal static void HeavyObject3d_SetValueBool(HeavyObject3d* p, eValue3d key, bool value) { SetValue(p, key, value); }
        internal static string HeavyObject3d_GetValueStr(HeavyObject3d* p, eValue3d key) { return GetValue<string>(p, key) ?? ""; }
        internal static void HeavyObject3d_SetValueStr(HeavyObject3d* p, eValue3d key, string value) { SetValue(p, key, value); }
        internal static IV.point2d HeavyObject3d_GetValueP2D(HeavyObject3d* p, eValue3d key) { return GetValue<IV.point2d>(p, key); }
        internal static void HeavyObject3d_SetValueP2D(HeavyObject3d* p, eValue3d key, IV.point2d value) { SetValue(p, key, value); }
        internal static point3d HeavyObject3d_GetValueP3D(HeavyObject3d* p, eValue3d key) { return GetValue<point3d>(p, key); }
        internal static void HeavyObject3d_SetValueP3D(HeavyObject3d* p, eValue3d key, point3d value) { SetValue(p, key, value); }

        // A scene's lists hold a reference to each of their items.
        internal static uint Space3d_Count(Space3d* p, Space3d._LIST list)
        {
            lock (Sync) { return (uint)List(p, (int)list).Count; }
        }

        internal static Unknown* Space3d_At(Space3d* p, Space3d._LIST list, int index)
        {
            lock (Sync) { return (Unknown*)List(p, (int)list)[index]; }
        }

        /// <summary>
        /// Puts item into the list at index, -1 meaning the start, and takes a reference to it.
        /// </summary>
        internal static void Space3d_Insert(Space3d* p, Space3d._LIST list, Unknown* item, int index)
        {
            lock (Sync)
            {
                Native n = Get(item);
                List(p, (int)list).Insert(index == -1 ? 0 : index, (IntPtr)item);
                n.Refs++;
            }
        }

        internal static void Space3d_RemoveAt(Space3d* p, Space3d._LIST list, int index)
        {
            lock (Sync)
            {
                List<IntPtr> items = List(p, (int)list);
                IntPtr item = items[index];
                items.RemoveAt(index);
                Release((void*)item);
            }
        }

        internal static void Space3d_Clear(Space3d* p, Space3d._LIST list)
        {
            lock (Sync)
            {
                List<IntPtr> items = List(p, (int)list);
                IntPtr[] dropped = items.ToArray();
                items.Clear();
                foreach (IntPtr item in dropped) { Release((void*)item); }
            }
        }

        /// <summary>
        /// Makes a sequence of the given type at the start of the scene's animations; the list
        /// holds its only reference.
        /// </summary>
        internal static GlobalSequence* Space3d_CreateAnimation(Space3d* p, uint type)
        {
            lock (Sync)
            {
                List<IntPtr> items = List(p, (int)Space3d._LIST.ANIMATIONS);
                GlobalSequence* sequence = New<GlobalSequence>();
                Get(sequence).Info = type;
                items.Insert(0, (IntPtr)sequence);
                return sequence;
            }
        }

        // A spline holds a reference to each of its contours. A _CONTOUR is the contour's own
        // address. The stand-in draws no distinction by the flags that the wrapper hands on.
        internal static uint Spline3d_Count(Spline3d* p)
        {
            lock (Sync) { return (uint)List(p, SplineContours).Count; }
        }

        internal static Spline3d._CONTOUR* Spline3d_GetContour(Spline3d* p, uint id, bool flag)
        {
            lock (Sync)
            {
                List<IntPtr> contours = List(p, SplineContours);
                return (Spline3d._CONTOUR*)contours[id == uint.MaxValue ? contours.Count - 1 : (int)id];
            }
        }

        internal static Spline3d._CONTOUR* Spline3d_New(Spline3d* p, RefSource* contour, int flags)
        {
            lock (Sync)
            {
                Native n = Get(contour);
                List(p, SplineContours).Add((IntPtr)contour);
                n.Refs++;
                return (Spline3d._CONTOUR*)contour;
            }
        }

        // A contour's points (knots for a Bezier contour), in order.
        internal static void splineContour3d_Add(RefSource* p, object item)
        {
            lock (Sync) { Get(p).Points.Add(item); }
        }

        private static uint PointCount(void* p)
        {
            lock (Sync) { return (uint)Get(p).Points.Count; }
        }

        private static T PointAt<T>(void* p, int index)
        {
            lock (Sync) { return (T)Get(p).Points[index]; }
        }

        internal static uint linearContour3d_Count(linearContour3d* p) { return PointCount(p); }
        internal static point3d linearContour3d_At(linearContour3d* p, int index) { return PointAt<point3d>(p, index); }
        internal static uint b_splineContour3d_Count(b_splineContour3d* p) { return PointCount(p); }
        internal static point3d b_splineContour3d_At(b_splineContour3d* p, int index) { return PointAt<point3d>(p, index); }
        internal static uint bezierContour3d_Count(bezierContour3d* p) { return PointCount(p); }
        internal static bezierContour3dKNOT bezierContour3d_At(bezierContour3d* p, int index) { return PointAt<bezierContour3dKNOT>(p, index); }

        // Metadata: each object's map is made on first use. An item's value stands at its start,
        // so an Item and its Variant share one address.
        internal static Map* RefSource_GetMetadata(RefSource* p)
        {
            lock (Sync)
            {
                Native n = Get(p);
                if (n.Metadata == IntPtr.Zero) { n.Metadata = (IntPtr)New<Map>(); }
                return (Map*)n.Metadata;
            }
        }

        internal static void Map_Addref(Map* map) { Addref(map); }
        internal static void Map_Release(Map* map) { Release(map); }

        internal static uint Map_Count(Map* map)
        {
            lock (Sync) { return (uint)Get(map).Items.Count; }
        }

        internal static Map.Item* Map_At(Map* map, int index)
        {
            lock (Sync) { return (Map.Item*)Get(map).Items[index]; }
        }

        internal static Variant* Map_Find(Map* map, string key)
        {
            lock (Sync)
            {
                foreach (IntPtr item in Get(map).Items)
                {
                    if (MapItems[item].Key == key) { return (Variant*)item; }
                }
                return null;
            }
        }

        /// <summary>
        /// Sets the value under key, in place where the key is there, else as a new last item.
        /// </summary>
        internal static void Map_Set(Map* map, string key, object value)
        {
            lock (Sync)
            {
                Variant* found = Map_Find(map, key);
                IntPtr item = (IntPtr)found;
                if (found == null)
                {
                    item = Marshal.AllocHGlobal(sizeof(Map.Item));
                    Get(map).Items.Add(item);
                }
                MapItems[item] = new KeyValuePair<string, object>(key, value);
            }
        }

        internal static string Map_ItemKey(Map.Item* item)
        {
            lock (Sync) { return MapItems[(IntPtr)item].Key; }
        }

        internal static Variant* Map_ItemValue(Map.Item* item) { return (Variant*)item; }

        internal static object Variant_Value(Variant* value)
        {
            lock (Sync) { return MapItems[(IntPtr)value].Value; }
        }

        // The engine's system: one for the process, which keeps a reference to it for good.
        internal static System* System_Get()
        {
            lock (Sync)
            {
                if (TheSystem == IntPtr.Zero) { TheSystem = (IntPtr)New<System>(); }
                Addref((void*)TheSystem);
                return (System*)TheSystem;
            }
        }

        internal static void System_SetCache(System* p, string folder)
        {
            lock (Sync) { Get(p).Info = folder; }
        }
        internal static void System_Release(System* p) { Release(p); }
    }
}
