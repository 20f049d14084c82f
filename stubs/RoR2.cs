// Stand-in for the game's assembly and RoR2BepInExPack: the game's own keys are not known here,
// so each key is the material's name.
namespace RoR2
{
    public class RoR2Application { }
}

namespace RoR2BepInExPack.GameAssetPaths
{
    public static class AssetPaths { }
}

namespace RoR2BepInExPack.GameAssetPathsBetter
{
    public static class RoR2_DLC4
    {
        public static readonly string matProvidenceCape_mat = "matProvidenceCape";
        public static readonly string matProvidenceBody_mat = "matProvidenceBody";
        public static readonly string matProvidenceInnerCape_mat = "matProvidenceInnerCape";
    }
}
