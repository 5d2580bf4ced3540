// Stand-in for the game's native classes, which can't be had here, as the IL2CPP runtime
// stand-in loads them: mscorlib's few, UnityEngine's PhysicsMaterial, and Enviro.LobbyLighting of
// Enviro3.Runtime.dll with its nested types and the bodies of the methods the interop class calls.
using System;

namespace Il2CppNative
{
    internal static unsafe class GameClasses
    {
        private const int AreaSize = 88;

        private const int FloatsPerArea = 22;

        /// <summary>
        /// sunlightStrength is the tenth float of LightAreaSettings, at byte 36.
        /// </summary>
        private const int SunlightStrengthIndex = 9;

        private static NativeClass boolean;

        private static NativeClass single;

        private static NativeClass lightAreaSettings;

        private static NativeField instance;

        private static NativeField isDirty;

        /// <summary>
        /// The six areas in AreaType order, Tunnel to GoodbyeVoid.
        /// </summary>
        private static readonly NativeField[] areas = new NativeField[6];

        internal static void Load()
        {
            boolean = NativeRuntime.DefineClass("mscorlib.dll", "System", "Boolean");
            boolean.AddField("m_value", 1);
            single = NativeRuntime.DefineClass("mscorlib.dll", "System", "Single");
            single.AddField("m_value", 4);
            // Exception here has only _message, and NullReferenceException declares its own
            // _message instead of inheriting it; mscorlib's System.Exception also has other
            // fields, such as _innerException and _stackTraceString.
            NativeRuntime.DefineClass("mscorlib.dll", "System", "Exception").AddField("_message", IntPtr.Size, true);
            NativeRuntime.DefineClass("mscorlib.dll", "System", "NullReferenceException").AddField("_message", IntPtr.Size, true);
            // PhysicsMaterial gets no fields in this stub, while Unity's UnityEngine.Object
            // carries the native pointer field m_CachedPtr.
            NativeRuntime.DefineClass("UnityEngine.PhysicsModule.dll", "UnityEngine", "PhysicsMaterial");

            NativeClass lobbyLighting = NativeRuntime.DefineClass("Enviro3.Runtime.dll", "Enviro", "LobbyLighting");
            instance = lobbyLighting.AddStaticField("instance", IntPtr.Size, true);
            string[] areaNames = { "tunnelSettings", "gauntletSettings", "bellRoomSettings", "goodbyeChapelSettings", "dreamSettings", "goodbyeVoidSettings" };
            for (int i = 0; i < areas.Length; i++)
            {
                areas[i] = lobbyLighting.AddField(areaNames[i], AreaSize);
            }
            lobbyLighting.AddField("layerMask", 4);
            lobbyLighting.AddField("lightingMaterials", IntPtr.Size, true);
            lobbyLighting.AddField("logVerbose", 1);
            lobbyLighting.AddField("_isTransitioning", 1);
            isDirty = lobbyLighting.AddField("_isDirty", 1);
            lobbyLighting.AddMethod(100663490, GetIsDirty);
            lobbyLighting.AddMethod(100663492, GetHasActiveOverrides);
            lobbyLighting.AddMethod(100663493, Awake);
            lobbyLighting.AddMethod(100663494, GetCombinedSettings);
            lobbyLighting.AddMethod(100663495, GetActiveSettings);
            lobbyLighting.AddMethod(100663498, ClearAllStrengths);
            lobbyLighting.AddMethod(100663501, GetSunlightModifier);
            lobbyLighting.AddMethod(100663503, Constructor);

            lightAreaSettings = NativeRuntime.DefineClass("Enviro3.Runtime.dll", "Enviro", "LightAreaSettings", lobbyLighting);
            lightAreaSettings.AddField("strength", 4);
            lightAreaSettings.AddField("fogColor", 16);
            lightAreaSettings.AddField("playerLightColor", 16);
            lightAreaSettings.AddField("sunlightStrength", 4);
            lightAreaSettings.AddField("skyColor", 16);
            lightAreaSettings.AddField("horizonColor", 16);
            lightAreaSettings.AddField("groundColor", 16);

            NativeClass lightingMaterial = NativeRuntime.DefineClass("Enviro3.Runtime.dll", "Enviro", "LightingMaterial", lobbyLighting);
            lightingMaterial.AddField("physicsMaterial", IntPtr.Size, true);
            lightingMaterial.AddField("areaType", 4);
            lightingMaterial.AddField("strength", 4);
        }

        private static IntPtr Constructor(IntPtr obj)
        {
            ((byte*)obj)[isDirty.Offset] = 1;
            return IntPtr.Zero;
        }

        private static IntPtr Awake(IntPtr obj)
        {
            *(IntPtr*)instance.StaticAddress = obj;
            return IntPtr.Zero;
        }

        /// <summary>
        /// Starts from all-zero settings and, area by area, moves each float toward the area's
        /// value by the area's strength.
        /// </summary>
        private static IntPtr GetCombinedSettings(IntPtr obj)
        {
            IntPtr box = NativeRuntime.NewObject(lightAreaSettings);
            float* result = (float*)((byte*)box + NativeRuntime.HeaderSize);
            foreach (NativeField area in areas)
            {
                float* settings = (float*)((byte*)obj + area.Offset);
                float strength = settings[0];
                for (int i = 0; i < FloatsPerArea; i++)
                {
                    result[i] += (settings[i] - result[i]) * strength;
                }
            }
            return box;
        }

        private static IntPtr GetActiveSettings(IntPtr obj)
        {
            return GetCombinedSettings((IntPtr)Instance());
        }

        private static IntPtr GetSunlightModifier(IntPtr obj)
        {
            IntPtr settings = GetCombinedSettings((IntPtr)Instance());
            return NativeRuntime.Box(single, (float*)((byte*)settings + NativeRuntime.HeaderSize) + SunlightStrengthIndex);
        }

        private static IntPtr GetHasActiveOverrides(IntPtr obj)
        {
            byte* lighting = Instance();
            bool any = false;
            foreach (NativeField area in areas)
            {
                any |= *(float*)(lighting + area.Offset) > 0f;
            }
            return NativeRuntime.Box(boolean, &any);
        }

        private static IntPtr GetIsDirty(IntPtr obj)
        {
            return NativeRuntime.Box(boolean, Instance() + isDirty.Offset);
        }

        private static IntPtr ClearAllStrengths(IntPtr obj)
        {
            byte* lighting = Instance();
            foreach (NativeField area in areas)
            {
                *(float*)(lighting + area.Offset) = 0f;
            }
            lighting[isDirty.Offset] = 1;
            return IntPtr.Zero;
        }

        private static byte* Instance()
        {
            IntPtr lighting = *(IntPtr*)instance.StaticAddress;
            if (lighting == IntPtr.Zero)
            {
                throw new NullReferenceException();
            }
            return (byte*)lighting;
        }
    }
}
