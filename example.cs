// The start: does the host's part, as BepInEx and Unity do: creates the plugin and calls its Awake,
// then prints each material's key and the names of its textures, blank where there is none.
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
