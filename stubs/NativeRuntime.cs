// Stand-in for the game's native IL2CPP runtime, which can't be had here: class metadata,
// objects, arrays, static fields and method calls, all on unmanaged memory. The game's own
// classes are in GameClasses.cs; the interop runtime in Il2CppInterop.cs calls into this.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Il2CppNative
{
    /// <summary>
    /// A native method's body. It takes the object pointer (zero for a static) and returns the
    /// result object, zero for void; a value-typed result comes back boxed.
    /// </summary>
    public delegate IntPtr NativeMethodBody(IntPtr obj);

    /// <summary>
    /// Metadata that native code hands out as a pointer.
    /// </summary>
    public abstract class NativeMetadata
    {
        public readonly IntPtr Pointer;

        protected NativeMetadata()
        {
            Pointer = GCHandle.ToIntPtr(GCHandle.Alloc(this));
        }

        public static T FromPointer<T>(IntPtr pointer) where T : NativeMetadata
        {
            return (T)GCHandle.FromIntPtr(pointer).Target;
        }
    }

    public sealed class NativeField : NativeMetadata
    {
        public string Name;

        /// <summary>
        /// Byte offset from the object's start, header included.
        /// </summary>
        public int Offset;

        public int Size;

        public bool IsReference;

        /// <summary>
        /// A static field's own storage; zero for an instance field.
        /// </summary>
        public IntPtr StaticAddress;
    }

    public sealed class NativeMethod : NativeMetadata
    {
        public int Token;

        public NativeMethodBody Body;
    }

    public sealed unsafe class NativeClass : NativeMetadata
    {
        public string Assembly;

        public string Namespace;

        public string Name;

        public NativeClass DeclaringType;

        public NativeClass ArrayClass;

        public int InstanceSize = NativeRuntime.HeaderSize;

        public readonly List<NativeField> Fields = new List<NativeField>();

        public readonly List<NativeMethod> Methods = new List<NativeMethod>();

        /// <summary>
        /// Lays the field out after the previous one, aligned to its size up to 8 bytes; a larger
        /// struct of floats is aligned to 4.
        /// </summary>
        public NativeField AddField(string name, int size, bool isReference = false)
        {
            int align = (size <= 8 && (size & (size - 1)) == 0) ? size : 4;
            InstanceSize = (InstanceSize + align - 1) / align * align;
            NativeField field = new NativeField { Name = name, Offset = InstanceSize, Size = size, IsReference = isReference };
            InstanceSize += size;
            Fields.Add(field);
            return field;
        }

        public NativeField AddStaticField(string name, int size, bool isReference)
        {
            NativeField field = new NativeField { Name = name, Size = size, IsReference = isReference, StaticAddress = (IntPtr)NativeMemory.AllocZeroed((nuint)size) };
            Fields.Add(field);
            return field;
        }

        public void AddMethod(int token, NativeMethodBody body)
        {
            Methods.Add(new NativeMethod { Token = token, Body = body });
        }
    }

    /// <summary>
    /// Objects are a 16-byte header (class pointer, then monitor) and their fields. Arrays add
    /// bounds and length after the header, then the elements. Nothing is ever collected.
    /// </summary>
    public static unsafe class NativeRuntime
    {
        public const int HeaderSize = 16;

        public const int ArrayLengthOffset = 24;

        public const int ArrayDataOffset = 32;

        private static readonly List<NativeClass> classes = new List<NativeClass>();

        static NativeRuntime()
        {
            // The game's classes are loaded before any interop code runs.
            GameClasses.Load();
        }

        public static NativeClass DefineClass(string assembly, string ns, string name, NativeClass declaringType = null)
        {
            NativeClass klass = new NativeClass { Assembly = assembly, Namespace = ns, Name = name, DeclaringType = declaringType };
            classes.Add(klass);
            return klass;
        }

        public static NativeClass FindClass(string assembly, string ns, string name)
        {
            return classes.Find(c => c.DeclaringType == null && c.Assembly == assembly && c.Namespace == ns && c.Name == name);
        }

        public static NativeClass FindNestedClass(NativeClass declaringType, string name)
        {
            return classes.Find(c => c.DeclaringType == declaringType && c.Name == name);
        }

        public static NativeClass ClassOf(IntPtr obj)
        {
            return NativeMetadata.FromPointer<NativeClass>(*(IntPtr*)obj);
        }

        public static IntPtr NewObject(NativeClass klass)
        {
            return Allocate(klass, klass.InstanceSize);
        }

        public static IntPtr Box(NativeClass klass, void* value)
        {
            IntPtr box = NewObject(klass);
            int size = klass.InstanceSize - HeaderSize;
            Buffer.MemoryCopy(value, (byte*)box + HeaderSize, size, size);
            return box;
        }

        public static IntPtr NewArray(NativeClass elementClass, long length)
        {
            elementClass.ArrayClass ??= new NativeClass { Assembly = elementClass.Assembly, Namespace = elementClass.Namespace, Name = elementClass.Name + "[]" };
            IntPtr array = Allocate(elementClass.ArrayClass, ArrayDataOffset + length * IntPtr.Size);
            *(long*)((byte*)array + ArrayLengthOffset) = length;
            return array;
        }

        /// <summary>
        /// Runs the body; an exception it throws comes back as a native exception object through
        /// exc, and the result is then zero.
        /// </summary>
        public static IntPtr Invoke(NativeMethod method, IntPtr obj, ref IntPtr exc)
        {
            try
            {
                return method.Body(obj);
            }
            catch (Exception e)
            {
                exc = NewException(e);
                return IntPtr.Zero;
            }
        }

        /// <summary>
        /// The exception's class and message, as "System.NullReferenceException: message".
        /// </summary>
        public static string ExceptionText(IntPtr exc)
        {
            NativeClass klass = ClassOf(exc);
            IntPtr message = *(IntPtr*)((byte*)exc + klass.Fields[0].Offset);
            return klass.Namespace + "." + klass.Name + ": " + Marshal.PtrToStringUni(message);
        }

        private static IntPtr NewException(Exception e)
        {
            NativeClass klass = FindClass("mscorlib.dll", e.GetType().Namespace, e.GetType().Name) ?? FindClass("mscorlib.dll", "System", "Exception");
            IntPtr exc = NewObject(klass);
            *(IntPtr*)((byte*)exc + klass.Fields[0].Offset) = Marshal.StringToHGlobalUni(e.Message);
            return exc;
        }

        private static IntPtr Allocate(NativeClass klass, long size)
        {
            IntPtr obj = (IntPtr)NativeMemory.AllocZeroed((nuint)size);
            *(IntPtr*)obj = klass.Pointer;
            return obj;
        }
    }
}
