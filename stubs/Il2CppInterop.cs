// Stand-in for the Il2CppInterop runtime, which no registry here serves: the members the interop
// classes call, working on the unmanaged memory of the IL2CPP runtime stand-in in NativeRuntime.cs.
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppNative;

namespace Il2CppInterop.Common.Attributes
{
    /// <summary>
    /// How many places call the member in the game.
    /// </summary>
    public sealed class CallerCountAttribute : Attribute
    {
        public CallerCountAttribute(int count)
        {
        }
    }

    /// <summary>
    /// Where the member's references sit in the game's code.
    /// </summary>
    public sealed class CachedScanResultsAttribute : Attribute
    {
        public int RefRangeStart;

        public int RefRangeEnd;

        public int XrefRangeStart;

        public int XrefRangeEnd;

        public long MetadataInitTokenRva;

        public long MetadataInitFlagRva;
    }
}

namespace Il2CppInterop.Runtime
{
    /// <summary>
    /// The native runtime's exports.
    /// </summary>
    public static unsafe class IL2CPP
    {
        public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className)
        {
            return NativeRuntime.FindClass(assemblyName, namespaze, className)?.Pointer ?? IntPtr.Zero;
        }

        public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName)
        {
            return NativeRuntime.FindNestedClass(NativeMetadata.FromPointer<NativeClass>(enclosingType), nestedTypeName)?.Pointer ?? IntPtr.Zero;
        }

        public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName)
        {
            return NativeMetadata.FromPointer<NativeClass>(clazz).Fields.Find(f => f.Name == fieldName)?.Pointer ?? IntPtr.Zero;
        }

        public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token)
        {
            return NativeMetadata.FromPointer<NativeClass>(clazz).Methods.Find(m => m.Token == token)?.Pointer ?? IntPtr.Zero;
        }

        /// <summary>
        /// The game's classes have no static constructors, and their statics are allocated with
        /// them, so there is nothing left to run.
        /// </summary>
        public static void il2cpp_runtime_class_init(IntPtr klass)
        {
        }

        public static IntPtr il2cpp_object_new(IntPtr klass)
        {
            return NativeRuntime.NewObject(NativeMetadata.FromPointer<NativeClass>(klass));
        }

        public static IntPtr il2cpp_object_unbox(IntPtr obj)
        {
            return obj + NativeRuntime.HeaderSize;
        }

        public static IntPtr il2cpp_array_new(IntPtr elementTypeInfo, ulong length)
        {
            return NativeRuntime.NewArray(NativeMetadata.FromPointer<NativeClass>(elementTypeInfo), (long)length);
        }

        public static uint il2cpp_field_get_offset(IntPtr field)
        {
            return (uint)NativeMetadata.FromPointer<NativeField>(field).Offset;
        }

        public static void il2cpp_field_static_get_value(IntPtr field, void* value)
        {
            NativeField nativeField = NativeMetadata.FromPointer<NativeField>(field);
            Buffer.MemoryCopy((void*)nativeField.StaticAddress, value, nativeField.Size, nativeField.Size);
        }

        /// <summary>
        /// A reference-typed static takes the object pointer itself; any other is copied from the
        /// value that the pointer points to.
        /// </summary>
        public static void il2cpp_field_static_set_value(IntPtr field, void* value)
        {
            NativeField nativeField = NativeMetadata.FromPointer<NativeField>(field);
            if (nativeField.IsReference)
            {
                *(IntPtr*)nativeField.StaticAddress = (IntPtr)value;
            }
            else
            {
                Buffer.MemoryCopy(value, (void*)nativeField.StaticAddress, nativeField.Size, nativeField.Size);
            }
        }

        /// <summary>
        /// Only the pointer store happens here; IL2CPP's il2cpp_gc_wbarrier_set_field also records
        /// the write for its garbage collector.
        /// </summary>
        public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr value)
        {
            *(IntPtr*)targetAddress = value;
        }

        /// <summary>
        /// param is ignored in this stub, so no argument reaches the body; IL2CPP's
        /// il2cpp_runtime_invoke passes the arguments in param to the method.
        /// </summary>
        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc)
        {
            return NativeRuntime.Invoke(NativeMetadata.FromPointer<NativeMethod>(method), obj, ref exc);
        }

        public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj)
        {
            return obj?.Pointer ?? IntPtr.Zero;
        }

        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
        {
            return obj?.Pointer ?? throw new NullReferenceException();
        }
    }

    /// <summary>
    /// The native class of T. Reading it first runs T's static constructor, which resolves it.
    /// </summary>
    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;

        static Il2CppClassPointerStore()
        {
            RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
        }
    }

    public class Il2CppException : Exception
    {
        public Il2CppException(IntPtr exception) : base(NativeRuntime.ExceptionText(exception))
        {
        }

        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero)
            {
                throw new Il2CppException(returnedException);
            }
        }
    }
}

namespace Il2CppInterop.Runtime.Runtime
{
    /// <summary>
    /// One wrapper per native object while the wrapper lives.
    /// </summary>
    public static class Il2CppObjectPool
    {
        private static readonly ConcurrentDictionary<IntPtr, WeakReference<Il2CppObjectBase>> wrappers = new ConcurrentDictionary<IntPtr, WeakReference<Il2CppObjectBase>>();

        public static T Get<T>(IntPtr ptr) where T : Il2CppObjectBase
        {
            if (wrappers.TryGetValue(ptr, out WeakReference<Il2CppObjectBase> weak) && weak.TryGetTarget(out Il2CppObjectBase wrapper) && wrapper is T known)
            {
                return known;
            }
            return (T)Activator.CreateInstance(typeof(T), ptr);
        }

        internal static void Add(Il2CppObjectBase wrapper)
        {
            wrappers[wrapper.Pointer] = new WeakReference<Il2CppObjectBase>(wrapper);
        }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes
{
    public class Il2CppObjectBase
    {
        public Il2CppObjectBase(IntPtr pointer)
        {
            Pointer = pointer;
            Il2CppObjectPool.Add(this);
        }

        public IntPtr Pointer { get; }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
    /// <summary>
    /// A native array of object pointers; a zero element reads as null.
    /// </summary>
    public unsafe class Il2CppReferenceArray<T> : Il2CppObjectBase where T : Il2CppObjectBase
    {
        public Il2CppReferenceArray(IntPtr pointer) : base(pointer)
        {
        }

        public Il2CppReferenceArray(long size) : base(IL2CPP.il2cpp_array_new(Il2CppClassPointerStore<T>.NativeClassPtr, (ulong)size))
        {
        }

        public int Length => (int)*(long*)((byte*)Pointer + NativeRuntime.ArrayLengthOffset);

        public T this[int index]
        {
            get
            {
                IntPtr element = *(IntPtr*)ElementAddress(index);
                return (element == IntPtr.Zero) ? null : Il2CppObjectPool.Get<T>(element);
            }
            set
            {
                IL2CPP.il2cpp_gc_wbarrier_set_field(Pointer, ElementAddress(index), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        private IntPtr ElementAddress(int index)
        {
            if ((uint)index >= (uint)Length)
            {
                throw new IndexOutOfRangeException();
            }
            return Pointer + NativeRuntime.ArrayDataOffset + index * IntPtr.Size;
        }
    }
}
