// Stand-in for the game and RoR2BepInExPack: their keys are not known here, so each is the material's name.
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
        public const string matProvidenceCape_mat = "matProvidenceCape";
        public const string matProvidenceBody_mat = "matProvidenceBody";
        public const string matProvidenceInnerCape_mat = "matProvidenceInnerCape";
    }
}
