/*
 * Tests the LobbyLighting and EnviroActionEvent interop classes by writing fields or calling
 * methods and checking what comes back. Tests that read the static members first set
 * LobbyLighting.instance themselves, with Awake or by assigning null. Settings(n) fills every
 * field with its own value, so a read that lands on the wrong area or the wrong offset fails an
 * equality check.
 */
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;
using Xunit;

// The tests share the native static LobbyLighting.instance.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Enviro.Tests
{
    public class LobbyLightingTests
    {
        /// <summary>
        /// Settings whose every field tells n apart from other values of n.
        /// </summary>
        private static LobbyLighting.LightAreaSettings Settings(float n)
        {
            // Settings(3), for example, gives strength 0.3, fogColor (3, 4, 5, 6),
            // playerLightColor from 7 to 10, sunlightStrength 11, and the last colors running up
            // to groundColor.a of 23.
            return new LobbyLighting.LightAreaSettings
            {
                strength = n / 10f,
                fogColor = new Color(n, n + 1f, n + 2f, n + 3f),
                playerLightColor = new Color(n + 4f, n + 5f, n + 6f, n + 7f),
                sunlightStrength = n + 8f,
                skyColor = new Color(n + 9f, n + 10f, n + 11f, n + 12f),
                horizonColor = new Color(n + 13f, n + 14f, n + 15f, n + 16f),
                groundColor = new Color(n + 17f, n + 18f, n + 19f, n + 20f)
            };
        }

        [Fact]
        public void ConstructorAwakeAndInstance()
        {
            // Clearing first means the Assert.Same after Awake can only pass if Awake set
            // instance.
            LobbyLighting.instance = null;
            Assert.Null(LobbyLighting.instance);

            LobbyLighting lighting = new LobbyLighting();
            // A fresh object is expected to start dirty, before any setter runs.
            Assert.True(lighting._isDirty);
            lighting.Awake();
            Assert.Same(lighting, LobbyLighting.instance);

            // The static setter is checked both ways, with null and with an object, and the getter
            // returns the same wrapper.
            LobbyLighting.instance = null;
            Assert.Null(LobbyLighting.instance);
            LobbyLighting.instance = lighting;
            Assert.Same(lighting, LobbyLighting.instance);
        }

        [Fact]
        public void EachAreaCopiesItsOwnSettingsInAndOut()
        {
            LobbyLighting lighting = new LobbyLighting();
            lighting.tunnelSettings = Settings(1f);
            lighting.gauntletSettings = Settings(2f);
            lighting.bellRoomSettings = Settings(3f);
            lighting.goodbyeChapelSettings = Settings(4f);
            lighting.dreamSettings = Settings(5f);
            lighting.goodbyeVoidSettings = Settings(6f);

            // Changing the copy must leave bellRoomSettings as Settings(3). The loop then checks
            // that each area reads back its own n, so no two areas overlap.
            LobbyLighting.LightAreaSettings copy = lighting.bellRoomSettings;
            copy.strength = 0.9f;
            copy.skyColor = new Color(0f, 0f, 0f, 0f);

            LobbyLighting.LightAreaSettings[] read =
            {
                lighting.tunnelSettings, lighting.gauntletSettings, lighting.bellRoomSettings,
                lighting.goodbyeChapelSettings, lighting.dreamSettings, lighting.goodbyeVoidSettings
            };
            for (int i = 0; i < read.Length; i++)
            {
                Assert.Equal(Settings(i + 1f), read[i]);
            }
        }

        [Fact]
        public void MaskAndFlagsAreEachTheirOwn()
        {
            LobbyLighting lighting = new LobbyLighting();
            lighting.goodbyeVoidSettings = Settings(6f);
            // Each flag and the mask are written separately. The checks below show that a write to
            // one leaves the others and the last area's settings unchanged.
            lighting._isDirty = false;
            lighting.layerMask = new LayerMask { value = 1 << 5 };
            lighting.logVerbose = true;
            Assert.Equal(1 << 5, lighting.layerMask.value);
            Assert.True(lighting.logVerbose);
            Assert.False(lighting._isTransitioning);
            Assert.False(lighting._isDirty);

            lighting._isTransitioning = true;
            lighting.logVerbose = false;
            Assert.True(lighting._isTransitioning);
            Assert.False(lighting.logVerbose);
            Assert.False(lighting._isDirty);
            Assert.Equal(1 << 5, lighting.layerMask.value);
            Assert.Equal(Settings(6f), lighting.goodbyeVoidSettings);
        }

        [Fact]
        public void LightingMaterialsReadAndWriteNativeMemory()
        {
            LobbyLighting.LightingMaterial material = new LobbyLighting.LightingMaterial();
            // A new material has no physicsMaterial, and the getter gives null rather than a
            // wrapper.
            Assert.Null(material.physicsMaterial);
            PhysicsMaterial physicsMaterial = new PhysicsMaterial();
            material.physicsMaterial = physicsMaterial;
            material.areaType = LobbyLighting.AreaType.Dream;
            material.strength = 0.75f;
            Assert.Same(physicsMaterial, material.physicsMaterial);
            Assert.Equal(LobbyLighting.AreaType.Dream, material.areaType);
            Assert.Equal(0.75f, material.strength);

            LobbyLighting lighting = new LobbyLighting();
            Assert.Null(lighting.lightingMaterials);
            // Only index 1 is set, which checks both that a zero element reads as null and that
            // element offsets are correct.
            lighting.lightingMaterials = new Il2CppReferenceArray<LobbyLighting.LightingMaterial>(2L) { [1] = material };
            Il2CppReferenceArray<LobbyLighting.LightingMaterial> materials = lighting.lightingMaterials;
            Assert.Equal(2, materials.Length);
            Assert.Null(materials[0]);
            Assert.Same(material, materials[1]);

            // Writing null clears both references.
            material.physicsMaterial = null;
            lighting.lightingMaterials = null;
            Assert.Null(material.physicsMaterial);
            Assert.Null(lighting.lightingMaterials);
        }

        [Fact]
        public void CombinedSettingsBlendTheAreasInOrder()
        {
            LobbyLighting lighting = new LobbyLighting();
            // The expected values blend the areas in order, each field moving toward the area's
            // value by that area's strength. Tunnel gives strength 0.25, sunlight 1 and fog (0.5,
            // 0, 0, 0.5). Bell room has strength 0, so its sunlight of 100 changes nothing. Dream
            // then gives strength 0.25+(0.5-0.25)*0.5 = 0.375, sunlight 1+(4-1)*0.5 = 2.5 and fog
            // (0.25, 0, 0.5, 0.75).
            lighting.tunnelSettings = new LobbyLighting.LightAreaSettings { strength = 0.5f, sunlightStrength = 2f, fogColor = new Color(1f, 0f, 0f, 1f) };
            lighting.bellRoomSettings = new LobbyLighting.LightAreaSettings { sunlightStrength = 100f };
            lighting.dreamSettings = new LobbyLighting.LightAreaSettings { strength = 0.5f, sunlightStrength = 4f, fogColor = new Color(0f, 0f, 1f, 1f) };

            LobbyLighting.LightAreaSettings combined = lighting.GetCombinedSettings();
            Assert.Equal(0.375f, combined.strength);
            Assert.Equal(2.5f, combined.sunlightStrength);
            Assert.Equal(new Color(0.25f, 0f, 0.5f, 0.75f), combined.fogColor);
            Assert.Equal(default(Color), combined.skyColor);

            // The static members read through instance, so Awake has to come first.
            lighting.Awake();
            Assert.Equal(combined, LobbyLighting.GetActiveSettings());
            Assert.Equal(2.5f, LobbyLighting.SunlightModifier);
        }

        [Fact]
        public void ClearAllStrengthsEndsTheOverrides()
        {
            LobbyLighting lighting = new LobbyLighting();
            lighting.Awake();
            // Every area strength of a new object is zero, so there is no override.
            Assert.False(LobbyLighting.hasActiveOverrides);

            lighting.goodbyeVoidSettings = Settings(6f);
            // Settings(6) has strength 0.6, which is an override. _isDirty is cleared so that the
            // later True shows ClearAllStrengths set it.
            lighting._isDirty = false;
            Assert.True(LobbyLighting.hasActiveOverrides);
            Assert.False(LobbyLighting.isDirty);

            LobbyLighting.ClearAllStrengths();
            Assert.False(LobbyLighting.hasActiveOverrides);
            Assert.True(LobbyLighting.isDirty);
            // Only strength is zeroed; every other field keeps its Settings(6) value.
            LobbyLighting.LightAreaSettings expected = Settings(6f);
            expected.strength = 0f;
            Assert.Equal(expected, lighting.goodbyeVoidSettings);
        }

        [Fact]
        public void StaticsWithNoInstanceRaiseTheNativeException()
        {
            // With no instance, each of these static calls fails natively. The failure surfaces as
            // Il2CppException, whose message names the native exception class.
            LobbyLighting.instance = null;
            Action[] calls =
            {
                () => _ = LobbyLighting.isDirty,
                () => _ = LobbyLighting.hasActiveOverrides,
                () => LobbyLighting.GetActiveSettings(),
                () => _ = LobbyLighting.SunlightModifier,
                LobbyLighting.ClearAllStrengths
            };
            foreach (Action call in calls)
            {
                Assert.Contains("System.NullReferenceException", Assert.Throws<Il2CppException>(call).Message);
            }
        }
    }

    public class EnviroActionEventTests
    {
        [Fact]
        public void InvokeRunsTheAddedListeners()
        {
            EnviroActionEvent actionEvent = new EnviroActionEvent();
            List<string> calls = new List<string>();
            actionEvent.AddListener(() => calls.Add("first"));
            actionEvent.AddListener(() => calls.Add("second"));
            actionEvent.Invoke();
            // The listeners run once each, in the order they were added.
            Assert.Equal(new[] { "first", "second" }, calls);
        }
    }
}
