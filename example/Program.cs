/*
 * Drives one LobbyLighting through the interop layer. It is built and made the static instance
 * with Awake, then given area settings, a layer mask, a flag and a one-element material array, and
 * each value is read back and printed. The static members then read through that instance, and
 * ClearAllStrengths runs between two prints of hasActiveOverrides and isDirty. Last, an
 * EnviroActionEvent gets one listener, which Invoke runs.
 */
using System;
using Enviro;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;

// A mod's use of LobbyLighting and EnviroActionEvent. The material is made first:
// its native class is found through LobbyLighting's, whatever touches LobbyLighting first.
LobbyLighting.LightingMaterial material = new LobbyLighting.LightingMaterial();
LobbyLighting lighting = new LobbyLighting();
// Awake has to come before the static members used further down. They read through
// LobbyLighting.instance and throw Il2CppException when it is null.
lighting.Awake();
Console.WriteLine($"instance is the new lighting after Awake: {ReferenceEquals(LobbyLighting.instance, lighting)}");

lighting.tunnelSettings = new LobbyLighting.LightAreaSettings { strength = 0.5f, sunlightStrength = 2f, fogColor = new Color(1f, 0f, 0f, 1f) };
// The property returns a copy, so changing tunnel would not change the object's settings.
LobbyLighting.LightAreaSettings tunnel = lighting.tunnelSettings;
Console.WriteLine($"tunnelSettings: strength {tunnel.strength}, sunlightStrength {tunnel.sunlightStrength}, fogColor.r {tunnel.fogColor.r}");

lighting.layerMask = new LayerMask { value = 1 << 5 };
lighting.logVerbose = true;
Console.WriteLine($"layerMask {lighting.layerMask.value}, logVerbose {lighting.logVerbose}");

material.physicsMaterial = new PhysicsMaterial();
material.areaType = LobbyLighting.AreaType.Tunnel;
material.strength = 0.75f;
lighting.lightingMaterials = new Il2CppReferenceArray<LobbyLighting.LightingMaterial>(1L) { [0] = material };
// Reading the element back gives the same material wrapper that was written, not a new one.
LobbyLighting.LightingMaterial stored = lighting.lightingMaterials[0];
Console.WriteLine($"lightingMaterials: {lighting.lightingMaterials.Length}, areaType {stored.areaType}, strength {stored.strength}, physicsMaterial set {stored.physicsMaterial != null}");

// GetCombinedSettings is called on this object, while GetActiveSettings and SunlightModifier go
// through instance, which Awake set to this same object.
LobbyLighting.LightAreaSettings combined = lighting.GetCombinedSettings();
Console.WriteLine($"GetCombinedSettings: strength {combined.strength}, sunlightStrength {combined.sunlightStrength}; GetActiveSettings: strength {LobbyLighting.GetActiveSettings().strength}; SunlightModifier {LobbyLighting.SunlightModifier}");

// Cleared first so that the second print shows ClearAllStrengths setting it again.
lighting._isDirty = false;
Console.WriteLine($"before ClearAllStrengths: hasActiveOverrides {LobbyLighting.hasActiveOverrides}, isDirty {LobbyLighting.isDirty}");
LobbyLighting.ClearAllStrengths();
Console.WriteLine($"after ClearAllStrengths: hasActiveOverrides {LobbyLighting.hasActiveOverrides}, isDirty {LobbyLighting.isDirty}");

EnviroActionEvent actionEvent = new EnviroActionEvent();
actionEvent.AddListener(() => Console.WriteLine("EnviroActionEvent listener ran"));
actionEvent.Invoke();
