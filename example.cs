// The start: creates the plugin and calls its Awake, as the host does, then prints each
// material's key and its textures' names, blank where there is none.
#:project src/RedEchoesTextures.csproj
using UnityEngine;
using UnityEngine.AddressableAssets;
using static RoR2BepInExPack.GameAssetPathsBetter.RoR2_DLC4;

new RedEchoesTextures.RedEchoesTextures().Awake();
foreach (string key in new[] { matProvidenceCape_mat, matProvidenceBody_mat, matProvidenceInnerCape_mat })
{
    Material material = Addressables.LoadAssetAsync<Material>(key).WaitForCompletion();
    Console.WriteLine(key + ":" + string.Concat(new[] { "_MainTex", "_NormalTex", "_EmTex" }
        .Select(property => $" {property}={material.GetTexture(property)?.name}")));
}
