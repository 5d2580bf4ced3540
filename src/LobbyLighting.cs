/*
 * Exposes a native IL2CPP lighting component to managed code as a Unity MonoBehaviour wrapper,
 * together with its nested settings struct, area enum and material record. The static constructors
 * resolve native class, field and method handles once. Field-backed properties add a field's
 * runtime offset to the object's native pointer and read or write the bytes directly.
 * Method-backed members call il2cpp_runtime_invoke with a cached handle, rethrow any native
 * exception and unbox the returned value. Per-area LightAreaSettings values are copied in and out
 * of native memory by value. The lightingMaterials array holds LightingMaterial entries that pair
 * a PhysicsMaterial with an AreaType and a strength.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;

namespace Enviro
{
    /// <summary>
    /// Managed wrapper over a native object. The instance holds only the native pointer and all
    /// state lives in native memory, so two wrappers around the same pointer see the same values.
    /// </summary>
    public class LobbyLighting : MonoBehaviour
    {
        /// <summary>
        /// Static field accessed through the runtime's static-field API rather than by offset,
        /// because static storage is not part of any object instance.
        /// </summary>
        public unsafe static LobbyLighting instance
        {
            get
            {
                // Receives the raw object pointer written by il2cpp_field_static_get_value.
                IntPtr val;
                IL2CPP.il2cpp_field_static_get_value(LobbyLighting.NativeFieldInfoPtr_instance, &val);
                // A zero pointer maps to null. Otherwise Il2CppObjectPool supplies a managed
                // wrapper for the native object.
                return (val == IntPtr.Zero) ? null : Il2CppObjectPool.Get<LobbyLighting>(val);
            }
            set
            {
                // Stores the native pointer of the given wrapper straight into the native static
                // field, so native code sees the new value immediately.
                IL2CPP.il2cpp_field_static_set_value(LobbyLighting.NativeFieldInfoPtr_instance, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Per-area settings struct embedded by value in the native object. The getter returns a
        /// copy, so changing a field of the returned value leaves the native object unchanged until
        /// the whole struct is assigned back through the setter.
        /// </summary>
        public unsafe LobbyLighting.LightAreaSettings tunnelSettings
        {
            get
            {
                // The address is the object's native pointer plus the offset the runtime reports
                // for this field. The offset is queried again on each access.
                IntPtr src = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyLighting.NativeFieldInfoPtr_tunnelSettings));
                // Reinterprets the bytes at that address as LightAreaSettings. This depends on the
                // struct's explicit layout matching the native one, 88 bytes in all.
                return *(LobbyLighting.LightAreaSettings*)((void*)src);
            }
            set
            {
                // Uses the same address computation as the getter, so a write lands in exactly the
                // bytes the getter reads, overwriting all seven members at once.
                IntPtr dst = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyLighting.NativeFieldInfoPtr_tunnelSettings));
                *(LobbyLighting.LightAreaSettings*)((void*)dst) = value;
            }
        }

        /// <summary>
        /// Same by-value copy semantics as tunnelSettings: read the struct, change the copy, then
        /// assign it back to store it.
        /// </summary>
        public unsafe LobbyLighting.LightAreaSettings gauntletSettings
        {
            get
            {
                IntPtr src = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyLighting.NativeFieldInfoPtr_gauntletSettings));
                return *(LobbyLighting.LightAreaSettings*)((void*)src);
            }
            set
            {
                IntPtr dst = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyLighting.NativeFieldInfoPtr_gauntletSettings));
                *(LobbyLighting.LightAreaSettings*)((void*)dst) = value;
            }
        }

        /// <summary>
        /// Same by-value copy semantics as tunnelSettings; a partial change needs a read, a
        /// modification and a full write back.
        /// </summary>
        public unsafe LobbyLighting.LightAreaSettings bellRoomSettings
        {
            get
            {
                IntPtr src = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyLighting.NativeFieldInfoPtr_bellRoomSettings));
                return *(LobbyLighting.LightAreaSettings*)((void*)src);
            }
            set
            {
                IntPtr dst = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyLighting.NativeFieldInfoPtr_bellRoomSettings));
                *(LobbyLighting.LightAreaSettings*)((void*)dst) = value;
            }
        }

        /// <summary>
        /// Same offset-based, by-value access as the other area settings properties.
        /// </summary>
        public unsafe LobbyLighting.LightAreaSettings goodbyeChapelSettings
        {
            get
            {
                IntPtr src = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyLighting.NativeFieldInfoPtr_goodbyeChapelSettings));
                return *(LobbyLighting.LightAreaSettings*)((void*)src);
            }
            set
            {
                IntPtr dst = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyLighting.NativeFieldInfoPtr_goodbyeChapelSettings));
                *(LobbyLighting.LightAreaSettings*)((void*)dst) = value;
            }
        }

        /// <summary>
        /// Same offset-based, by-value access as the other area settings properties.
        /// </summary>
        public unsafe LobbyLighting.LightAreaSettings dreamSettings
        {
            get
            {
                IntPtr src = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyLighting.NativeFieldInfoPtr_dreamSettings));
                return *(LobbyLighting.LightAreaSettings*)((void*)src);
            }
            set
            {
                IntPtr dst = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyLighting.NativeFieldInfoPtr_dreamSettings));
                *(LobbyLighting.LightAreaSettings*)((void*)dst) = value;
            }
        }

        /// <summary>
        /// Same offset-based, by-value access as the other area settings properties.
        /// </summary>
        public unsafe LobbyLighting.LightAreaSettings goodbyeVoidSettings
        {
            get
            {
                IntPtr src = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyLighting.NativeFieldInfoPtr_goodbyeVoidSettings));
                return *(LobbyLighting.LightAreaSettings*)((void*)src);
            }
            set
            {
                IntPtr dst = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyLighting.NativeFieldInfoPtr_goodbyeVoidSettings));
                *(LobbyLighting.LightAreaSettings*)((void*)dst) = value;
            }
        }

        /// <summary>
        /// Unity's LayerMask wraps an int bitmask, so this reads and writes that value as raw bytes
        /// at the field offset.
        /// </summary>
        public unsafe LayerMask layerMask
        {
            get
            {
                IntPtr src = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyLighting.NativeFieldInfoPtr_layerMask));
                return *(LayerMask*)((void*)src);
            }
            set
            {
                IntPtr dst = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyLighting.NativeFieldInfoPtr_layerMask));
                *(LayerMask*)((void*)dst) = value;
            }
        }

        /// <summary>
        /// Reference-typed field: the slot holds a pointer to a native array, not the elements
        /// themselves.
        /// </summary>
        public unsafe Il2CppReferenceArray<LobbyLighting.LightingMaterial> lightingMaterials
        {
            get
            {
                IntPtr src = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyLighting.NativeFieldInfoPtr_lightingMaterials));
                // Loads the array pointer stored in the slot.
                IntPtr val = *(IntPtr*)((void*)src);
                // A zero slot yields null, not an empty array, so callers must check before
                // indexing.
                return (val == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppReferenceArray<LobbyLighting.LightingMaterial>>(val);
            }
            set
            {
                IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Reference stores go through il2cpp_gc_wbarrier_set_field instead of a plain
                // pointer write, so the garbage collector is told about the new reference. The
                // value-type fields above skip this because they hold no references.
                IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (IntPtr)((byte*)obj + (int)IL2CPP.il2cpp_field_get_offset(LobbyLighting.NativeFieldInfoPtr_lightingMaterials)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Read and written as a single byte at the field offset, matching the size of a C# bool.
        /// </summary>
        public unsafe bool logVerbose
        {
            get
            {
                IntPtr src = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyLighting.NativeFieldInfoPtr_logVerbose));
                return *(bool*)((void*)src);
            }
            set
            {
                IntPtr dst = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyLighting.NativeFieldInfoPtr_logVerbose));
                *(bool*)((void*)dst) = value;
            }
        }

        /// <summary>
        /// Raw access to the native flag. A write changes only the stored byte; no native method
        /// runs as a result.
        /// </summary>
        public unsafe bool _isTransitioning
        {
            get
            {
                IntPtr src = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyLighting.NativeFieldInfoPtr__isTransitioning));
                return *(bool*)((void*)src);
            }
            set
            {
                IntPtr dst = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyLighting.NativeFieldInfoPtr__isTransitioning));
                *(bool*)((void*)dst) = value;
            }
        }

        /// <summary>
        /// Instance byte flag, separate from the static isDirty property below. That property calls
        /// a native getter and does not read this field in the managed code here.
        /// </summary>
        public unsafe bool _isDirty
        {
            get
            {
                IntPtr src = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyLighting.NativeFieldInfoPtr__isDirty));
                return *(bool*)((void*)src);
            }
            set
            {
                IntPtr dst = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyLighting.NativeFieldInfoPtr__isDirty));
                *(bool*)((void*)dst) = value;
            }
        }

        /// <summary>
        /// Static property backed by a native getter method rather than a field, so its value is
        /// whatever that method computes on each call.
        /// </summary>
        public unsafe static bool isDirty
        {
            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 637239, XrefRangeEnd = 637240, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                // Receives a native exception pointer if the invoked method throws, and stays zero
                // on success.
                IntPtr exc = default(IntPtr);
                // Uses a zero instance pointer because the method is static, and a null argument
                // array because it takes no parameters.
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(LobbyLighting.NativeMethodInfoPtr_get_isDirty_Public_Static_get_Boolean_0, IntPtr.Zero, null, ref exc);
                // Turns a non-zero native exception into a managed throw before the result is
                // touched, so the unbox below never runs on a failed call.
                Il2CppException.RaiseExceptionIfNecessary(exc);
                // The runtime returns a boxed bool. il2cpp_object_unbox yields a pointer to its
                // payload, which is then dereferenced.
                return *(bool*)((void*)IL2CPP.il2cpp_object_unbox(result));
            }
        }

        /// <summary>
        /// Same invoke-and-unbox pattern as isDirty, calling the native hasActiveOverrides getter.
        /// </summary>
        public unsafe static bool hasActiveOverrides
        {
            [CallerCount(7)]
            [CachedScanResults(RefRangeStart = 637244, RefRangeEnd = 637251, XrefRangeStart = 637241, XrefRangeEnd = 637244, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IntPtr exc = default(IntPtr);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(LobbyLighting.NativeMethodInfoPtr_get_hasActiveOverrides_Public_Static_get_Boolean_0, IntPtr.Zero, null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return *(bool*)((void*)IL2CPP.il2cpp_object_unbox(result));
            }
        }

        /// <summary>
        /// Forwards to the native Awake implementation. Calling it by hand runs that native method
        /// again on this object.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 637251, XrefRangeEnd = 637253, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void Awake()
        {
            // The result is discarded; the same conversion is repeated when the instance argument
            // is built below.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            // Passes this object's native pointer as the instance, with no arguments.
            IL2CPP.il2cpp_runtime_invoke(LobbyLighting.NativeMethodInfoPtr_Awake_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Instance call returning a settings struct by value. The result is a copy that callers
        /// can change without affecting native state.
        /// </summary>
        [CallerCount(9)]
        [CachedScanResults(RefRangeStart = 637258, RefRangeEnd = 637267, XrefRangeStart = 637253, XrefRangeEnd = 637258, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe LobbyLighting.LightAreaSettings GetCombinedSettings()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            // The native method returns the struct boxed, so the result must be unboxed before it
            // can be read.
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(LobbyLighting.NativeMethodInfoPtr_GetCombinedSettings_Public_LightAreaSettings_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // Reinterprets the boxed payload through the explicit layout, giving an independent
            // managed copy.
            return *(LobbyLighting.LightAreaSettings*)((void*)IL2CPP.il2cpp_object_unbox(result));
        }

        /// <summary>
        /// Static variant with no instance pointer, so its result depends only on what the native
        /// static method reads.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 637267, XrefRangeEnd = 637269, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public static unsafe LobbyLighting.LightAreaSettings GetActiveSettings()
        {
            IntPtr exc = default(IntPtr);
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(LobbyLighting.NativeMethodInfoPtr_GetActiveSettings_Public_Static_LightAreaSettings_0, IntPtr.Zero, null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // Unboxes and copies the payload exactly as GetCombinedSettings does.
            return *(LobbyLighting.LightAreaSettings*)((void*)IL2CPP.il2cpp_object_unbox(result));
        }

        /// <summary>
        /// Static native method with no return value. Only an exception, if any, is surfaced to the
        /// caller.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 637286, XrefRangeEnd = 637293, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public static unsafe void ClearAllStrengths()
        {
            IntPtr exc = default(IntPtr);
            IL2CPP.il2cpp_runtime_invoke(LobbyLighting.NativeMethodInfoPtr_ClearAllStrengths_Public_Static_Void_0, IntPtr.Zero, null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Static float computed by the native getter and unboxed from the returned object, like
        /// the bool properties.
        /// </summary>
        public unsafe static float SunlightModifier
        {
            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 637306, XrefRangeEnd = 637309, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IntPtr exc = default(IntPtr);
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(LobbyLighting.NativeMethodInfoPtr_get_SunlightModifier_Public_Static_get_Single_0, IntPtr.Zero, null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return *(float*)((void*)IL2CPP.il2cpp_object_unbox(result));
            }
        }

        /// <summary>
        /// Allocates a fresh native object with il2cpp_object_new and binds this wrapper to it
        /// through the pointer constructor. It then runs the native parameterless constructor on
        /// that object.
        /// </summary>
        [CallerCount(0)]
        public unsafe LobbyLighting() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<LobbyLighting>.NativeClassPtr))
        {
            // Runs after the pointer constructor has bound the wrapper, so
            // Il2CppObjectBaseToPtrNotNull(this) yields the newly allocated object.
            IntPtr exc = default(IntPtr);
            IL2CPP.il2cpp_runtime_invoke(LobbyLighting.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Resolves native handles once, before any member uses them. Field and method lookups
        /// depend on the class pointer, so the class lookup and its initialization come first.
        /// </summary>
        static LobbyLighting()
        {
            // Locates the native class by assembly file, namespace and type name.
            Il2CppClassPointerStore<LobbyLighting>.NativeClassPtr = IL2CPP.GetIl2CppClass("Enviro3.Runtime.dll", "Enviro", "LobbyLighting");
            // Runs the native class's static initialization, so static storage such as the
            // instance field is ready before it is read.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<LobbyLighting>.NativeClassPtr);
            // Field handles are looked up by name. The properties above take their offsets and
            // static storage from these.
            LobbyLighting.NativeFieldInfoPtr_instance = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LobbyLighting>.NativeClassPtr, "instance");
            LobbyLighting.NativeFieldInfoPtr_tunnelSettings = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LobbyLighting>.NativeClassPtr, "tunnelSettings");
            LobbyLighting.NativeFieldInfoPtr_gauntletSettings = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LobbyLighting>.NativeClassPtr, "gauntletSettings");
            LobbyLighting.NativeFieldInfoPtr_bellRoomSettings = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LobbyLighting>.NativeClassPtr, "bellRoomSettings");
            LobbyLighting.NativeFieldInfoPtr_goodbyeChapelSettings = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LobbyLighting>.NativeClassPtr, "goodbyeChapelSettings");
            LobbyLighting.NativeFieldInfoPtr_dreamSettings = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LobbyLighting>.NativeClassPtr, "dreamSettings");
            LobbyLighting.NativeFieldInfoPtr_goodbyeVoidSettings = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LobbyLighting>.NativeClassPtr, "goodbyeVoidSettings");
            LobbyLighting.NativeFieldInfoPtr_layerMask = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LobbyLighting>.NativeClassPtr, "layerMask");
            LobbyLighting.NativeFieldInfoPtr_lightingMaterials = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LobbyLighting>.NativeClassPtr, "lightingMaterials");
            LobbyLighting.NativeFieldInfoPtr_logVerbose = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LobbyLighting>.NativeClassPtr, "logVerbose");
            LobbyLighting.NativeFieldInfoPtr__isTransitioning = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LobbyLighting>.NativeClassPtr, "_isTransitioning");
            LobbyLighting.NativeFieldInfoPtr__isDirty = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LobbyLighting>.NativeClassPtr, "_isDirty");
            // Method handles are looked up by metadata token rather than by name. Each invoke
            // above passes one of these handles.
            LobbyLighting.NativeMethodInfoPtr_get_isDirty_Public_Static_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LobbyLighting>.NativeClassPtr, 100663490);
            LobbyLighting.NativeMethodInfoPtr_set_isDirty_Public_Static_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LobbyLighting>.NativeClassPtr, 100663491);
            LobbyLighting.NativeMethodInfoPtr_get_hasActiveOverrides_Public_Static_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LobbyLighting>.NativeClassPtr, 100663492);
            LobbyLighting.NativeMethodInfoPtr_Awake_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LobbyLighting>.NativeClassPtr, 100663493);
            LobbyLighting.NativeMethodInfoPtr_GetCombinedSettings_Public_LightAreaSettings_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LobbyLighting>.NativeClassPtr, 100663494);
            LobbyLighting.NativeMethodInfoPtr_GetActiveSettings_Public_Static_LightAreaSettings_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LobbyLighting>.NativeClassPtr, 100663495);
            LobbyLighting.NativeMethodInfoPtr_GetStrength_Public_Static_Single_AreaType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LobbyLighting>.NativeClassPtr, 100663496);
            LobbyLighting.NativeMethodInfoPtr_SetStrength_Public_Static_Void_Single_AreaType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LobbyLighting>.NativeClassPtr, 100663497);
            LobbyLighting.NativeMethodInfoPtr_ClearAllStrengths_Public_Static_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LobbyLighting>.NativeClassPtr, 100663498);
            LobbyLighting.NativeMethodInfoPtr_SetTrilight_Public_Static_Void_Color_Color_Color_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LobbyLighting>.NativeClassPtr, 100663499);
            LobbyLighting.NativeMethodInfoPtr_GetFogColor_Public_Static_Color_Color_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LobbyLighting>.NativeClassPtr, 100663500);
            LobbyLighting.NativeMethodInfoPtr_get_SunlightModifier_Public_Static_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LobbyLighting>.NativeClassPtr, 100663501);
            LobbyLighting.NativeMethodInfoPtr_CheckLightingOfArea_Public_Static_Void_Vector3_byref_AreaType_byref_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LobbyLighting>.NativeClassPtr, 100663502);
            // Handle for the native parameterless constructor, which the public constructor
            // invokes.
            LobbyLighting.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LobbyLighting>.NativeClassPtr, 100663503);
        }

        /// <summary>
        /// Binds the wrapper to an existing native object without running any native constructor.
        /// The allocating constructor above chains to it.
        /// </summary>
        public LobbyLighting(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Native field handle for the static instance field, read and written through the
        /// static-field API.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_instance;

        /// <summary>
        /// Offset source for tunnelSettings. The other per-area handles below serve their
        /// properties the same way.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_tunnelSettings;

        private static readonly IntPtr NativeFieldInfoPtr_gauntletSettings;

        private static readonly IntPtr NativeFieldInfoPtr_bellRoomSettings;

        private static readonly IntPtr NativeFieldInfoPtr_goodbyeChapelSettings;

        private static readonly IntPtr NativeFieldInfoPtr_dreamSettings;

        private static readonly IntPtr NativeFieldInfoPtr_goodbyeVoidSettings;

        private static readonly IntPtr NativeFieldInfoPtr_layerMask;

        private static readonly IntPtr NativeFieldInfoPtr_lightingMaterials;

        private static readonly IntPtr NativeFieldInfoPtr_logVerbose;

        private static readonly IntPtr NativeFieldInfoPtr__isTransitioning;

        private static readonly IntPtr NativeFieldInfoPtr__isDirty;

        /// <summary>
        /// Method handles start here. Each is set once by the static constructor and cannot be
        /// reassigned, since it is readonly.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_get_isDirty_Public_Static_get_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_set_isDirty_Public_Static_set_Void_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_hasActiveOverrides_Public_Static_get_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_Awake_Private_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_GetCombinedSettings_Public_LightAreaSettings_0;

        private static readonly IntPtr NativeMethodInfoPtr_GetActiveSettings_Public_Static_LightAreaSettings_0;

        private static readonly IntPtr NativeMethodInfoPtr_GetStrength_Public_Static_Single_AreaType_0;

        private static readonly IntPtr NativeMethodInfoPtr_SetStrength_Public_Static_Void_Single_AreaType_0;

        private static readonly IntPtr NativeMethodInfoPtr_ClearAllStrengths_Public_Static_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_SetTrilight_Public_Static_Void_Color_Color_Color_0;

        private static readonly IntPtr NativeMethodInfoPtr_GetFogColor_Public_Static_Color_Color_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_SunlightModifier_Public_Static_get_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr_CheckLightingOfArea_Public_Static_Void_Vector3_byref_AreaType_byref_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        /// <summary>
        /// Value copy of the native settings layout. Explicit offsets make it byte-compatible, so
        /// native memory can be read as this struct directly.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Explicit)]
        public struct LightAreaSettings
        {
            /// <summary>
            /// Resolves the nested native type through the outer class pointer, so that handle must
            /// already be set for this lookup to find the type.
            /// </summary>
            static LightAreaSettings()
            {
                Il2CppClassPointerStore<LightAreaSettings>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<LobbyLighting>.NativeClassPtr, "LightAreaSettings");
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<LightAreaSettings>.NativeClassPtr);
                // Field handles are resolved by name from the nested type's class pointer.
                LobbyLighting.LightAreaSettings.NativeFieldInfoPtr_strength = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LightAreaSettings>.NativeClassPtr, "strength");
                LobbyLighting.LightAreaSettings.NativeFieldInfoPtr_fogColor = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LightAreaSettings>.NativeClassPtr, "fogColor");
                LobbyLighting.LightAreaSettings.NativeFieldInfoPtr_playerLightColor = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LightAreaSettings>.NativeClassPtr, "playerLightColor");
                LobbyLighting.LightAreaSettings.NativeFieldInfoPtr_sunlightStrength = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LightAreaSettings>.NativeClassPtr, "sunlightStrength");
                LobbyLighting.LightAreaSettings.NativeFieldInfoPtr_skyColor = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LightAreaSettings>.NativeClassPtr, "skyColor");
                LobbyLighting.LightAreaSettings.NativeFieldInfoPtr_horizonColor = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LightAreaSettings>.NativeClassPtr, "horizonColor");
                LobbyLighting.LightAreaSettings.NativeFieldInfoPtr_groundColor = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LightAreaSettings>.NativeClassPtr, "groundColor");
                // Handles for the struct's native static Lerp and Combine methods.
                LobbyLighting.LightAreaSettings.NativeMethodInfoPtr_Lerp_Public_Static_LightAreaSettings_LightAreaSettings_LightAreaSettings_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LightAreaSettings>.NativeClassPtr, 100663504);
                LobbyLighting.LightAreaSettings.NativeMethodInfoPtr_Combine_Public_Static_LightAreaSettings_LightAreaSettings_LightAreaSettings_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LightAreaSettings>.NativeClassPtr, 100663505);
            }

            /// <summary>
            /// Offset 0, four bytes.
            /// </summary>
            [FieldOffset(0)]
            public float strength;

            /// <summary>
            /// A Color is four floats (r, g, b, a), 16 bytes, so it spans offsets 4 to 19 and the
            /// next field starts at 20.
            /// </summary>
            [FieldOffset(4)]
            public Color fogColor;

            [FieldOffset(20)]
            public Color playerLightColor;

            /// <summary>
            /// playerLightColor ends at byte 35, so this float occupies bytes 36 to 39.
            /// </summary>
            [FieldOffset(36)]
            public float sunlightStrength;

            /// <summary>
            /// The three trailing colors follow in 16-byte steps at 40, 56 and 72. The struct
            /// therefore ends at byte 87, 88 bytes in total.
            /// </summary>
            [FieldOffset(40)]
            public Color skyColor;

            [FieldOffset(56)]
            public Color horizonColor;

            [FieldOffset(72)]
            public Color groundColor;

            private static readonly IntPtr NativeFieldInfoPtr_strength;

            private static readonly IntPtr NativeFieldInfoPtr_fogColor;

            private static readonly IntPtr NativeFieldInfoPtr_playerLightColor;

            private static readonly IntPtr NativeFieldInfoPtr_sunlightStrength;

            private static readonly IntPtr NativeFieldInfoPtr_skyColor;

            private static readonly IntPtr NativeFieldInfoPtr_horizonColor;

            private static readonly IntPtr NativeFieldInfoPtr_groundColor;

            private static readonly IntPtr NativeMethodInfoPtr_Lerp_Public_Static_LightAreaSettings_LightAreaSettings_LightAreaSettings_Single_0;

            private static readonly IntPtr NativeMethodInfoPtr_Combine_Public_Static_LightAreaSettings_LightAreaSettings_LightAreaSettings_0;
        }

        /// <summary>
        /// Int-backed enum numbered from Default = 0 to GoodbyeVoid = 6 in declaration order. Six
        /// of these names match the six per-area settings properties; Default has no settings
        /// property of its own.
        /// </summary>
        public enum AreaType
        {
            Default,
            Tunnel,
            Gauntlet,
            BellRoom,
            GoodbyeChapel,
            Dream,
            GoodbyeVoid
        }

        /// <summary>
        /// Wrapper for a native value type held boxed. Each instance refers to a native object, and
        /// its properties read and write inside that box.
        /// </summary>
        [Serializable]
        public sealed class LightingMaterial : Il2CppSystem.ValueType
        {
            /// <summary>
            /// Binds to an existing boxed native value.
            /// </summary>
            public LightingMaterial(IntPtr pointer) : base(pointer)
            {
            }

            /// <summary>
            /// Allocates a new native box of this type without invoking any native constructor.
            /// </summary>
            public LightingMaterial() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<LightingMaterial>.NativeClassPtr))
            {
            }

            /// <summary>
            /// Reference field inside the box. It yields null when the stored pointer is zero.
            /// </summary>
            public unsafe PhysicsMaterial physicsMaterial
            {
                get
                {
                    IntPtr src = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyLighting.LightingMaterial.NativeFieldInfoPtr_physicsMaterial));
                    IntPtr val = *(IntPtr*)((void*)src);
                    return (val == IntPtr.Zero) ? null : Il2CppObjectPool.Get<PhysicsMaterial>(val);
                }
                set
                {
                    IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    // Write-barrier store as with lightingMaterials, since this slot holds an
                    // object reference.
                    IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (IntPtr)((byte*)obj + (int)IL2CPP.il2cpp_field_get_offset(LobbyLighting.LightingMaterial.NativeFieldInfoPtr_physicsMaterial)), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }

            /// <summary>
            /// The enum is stored as its integer value at the field offset, so any int, including
            /// one outside the declared members, reads back unchanged.
            /// </summary>
            public unsafe LobbyLighting.AreaType areaType
            {
                get
                {
                    IntPtr src = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyLighting.LightingMaterial.NativeFieldInfoPtr_areaType));
                    return *(LobbyLighting.AreaType*)((void*)src);
                }
                set
                {
                    IntPtr dst = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyLighting.LightingMaterial.NativeFieldInfoPtr_areaType));
                    *(LobbyLighting.AreaType*)((void*)dst) = value;
                }
            }

            /// <summary>
            /// Raw float at the field offset. The value is stored as given, with no clamping or
            /// validation here.
            /// </summary>
            public unsafe float strength
            {
                get
                {
                    IntPtr src = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyLighting.LightingMaterial.NativeFieldInfoPtr_strength));
                    return *(float*)((void*)src);
                }
                set
                {
                    IntPtr dst = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(LobbyLighting.LightingMaterial.NativeFieldInfoPtr_strength));
                    *(float*)((void*)dst) = value;
                }
            }

            /// <summary>
            /// Looks up the nested native type under the outer class and resolves its three field
            /// handles by name before the properties use them.
            /// </summary>
            static LightingMaterial()
            {
                Il2CppClassPointerStore<LightingMaterial>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<LobbyLighting>.NativeClassPtr, "LightingMaterial");
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<LightingMaterial>.NativeClassPtr);
                LobbyLighting.LightingMaterial.NativeFieldInfoPtr_physicsMaterial = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LightingMaterial>.NativeClassPtr, "physicsMaterial");
                LobbyLighting.LightingMaterial.NativeFieldInfoPtr_areaType = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LightingMaterial>.NativeClassPtr, "areaType");
                LobbyLighting.LightingMaterial.NativeFieldInfoPtr_strength = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LightingMaterial>.NativeClassPtr, "strength");
            }

            private static readonly IntPtr NativeFieldInfoPtr_physicsMaterial;

            private static readonly IntPtr NativeFieldInfoPtr_areaType;

            private static readonly IntPtr NativeFieldInfoPtr_strength;
        }
    }
}
