/*
 * Swaps in new textures on three game materials at plugin startup: Awake loads a bundle shipped
 * beside the plugin, fetches each material synchronously through Addressables, and sets bundle
 * textures on its diffuse, normal and, for the inner cape, emission slots.
 */
using BepInEx;
using RoR2;
using UnityEngine;
using System.IO;
using RoR2BepInExPack.GameAssetPaths;
using static RoR2BepInExPack.GameAssetPathsBetter.RoR2_DLC4;
using UnityEngine.AddressableAssets;
using RoR2BepInExPack.GameAssetPathsBetter;

namespace RedEchoesTextures
{
    [BepInDependency("iDeathHD.UnityHotReload", BepInDependency.DependencyFlags.SoftDependency)]
    [BepInPlugin(PluginGUID, PluginName, PluginVersion)]
    public class RedEchoesTextures : BaseUnityPlugin
    {

        /// <summary>
        /// Property IDs are resolved once, so each SetTexture call skips a string lookup of the
        /// shader property name.
        /// </summary>
        private static readonly int MainTex = Shader.PropertyToID("_MainTex");
        private static readonly int NormalTex = Shader.PropertyToID("_NormalTex");
        private static readonly int EmTex = Shader.PropertyToID("_EmTex");

        private const string PluginGUID = "torbevel.RedEchoesTextures";
        private const string PluginAuthor = "torbevel";
        private const string PluginName = "RedEchoesTextures";
        private const string PluginVersion = "1.0.0";

        /// <summary>
        /// Kept in a field so the loaded bundle stays referenced by the plugin; nothing here
        /// unloads it.
        /// </summary>
        private AssetBundle fixedBundle;


        public void Awake()
        { 
            Log.Init(Logger);

            // Built from the plugin DLL's own folder, so the file redechoesbundle must sit next to
            // the DLL.
            fixedBundle = AssetBundle.LoadFromFile(Path.Combine(Path.GetDirectoryName(Info.Location), "redechoesbundle"));

            // WaitForCompletion blocks until the material is loaded, so the texture assignments
            // below run on a loaded asset.
            Material provCape = Addressables.LoadAssetAsync<Material>(matProvidenceCape_mat).WaitForCompletion();
            provCape.SetTexture(MainTex, fixedBundle.LoadAsset<Texture>("texShadowProvidenceDiffuse1"));
            provCape.SetTexture(NormalTex, fixedBundle.LoadAsset<Texture>("texShadowProvidenceNormal1"));

            Material provBody = Addressables.LoadAssetAsync<Material>(matProvidenceBody_mat).WaitForCompletion();
            provBody.SetTexture(MainTex, fixedBundle.LoadAsset<Texture>("texShadowProvidenceDiffuse1-2MERGE"));
            provBody.SetTexture(NormalTex, fixedBundle.LoadAsset<Texture>("texShadowProvidenceDiffuse1-2MERGENORAML"));

            Material provInnerCape = Addressables.LoadAssetAsync<Material>(matProvidenceInnerCape_mat).WaitForCompletion();
            provInnerCape.SetTexture(MainTex, fixedBundle.LoadAsset<Texture>("texShadowProvidenceDiffuse3"));
            provInnerCape.SetTexture(NormalTex, fixedBundle.LoadAsset<Texture>("texShadowProvidenceNormal3"));
            // Only the inner cape gets an emission texture; the other two materials keep their
            // existing one.
            provInnerCape.SetTexture(EmTex, fixedBundle.LoadAsset<Texture>("texShadowProvidenceEmission3"));



        }
    }
}
