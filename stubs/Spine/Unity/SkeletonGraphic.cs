// Stand-in for Spine.Unity.SkeletonGraphic (spine-unity runtime): a UI graphic that shows a skeleton.
using Spine;
using UnityEngine.UI;

namespace Spine.Unity {
    public class SkeletonGraphic : Graphic {
        public SkeletonDataAsset skeletonDataAsset;

        public Skeleton Skeleton { get; private set; }

        // Builds the skeleton from skeletonDataAsset (again, when overwrite is set); no asset, no skeleton.
        public void Initialize(bool overwrite) {
            if (Skeleton != null && !overwrite) {
                return;
            }
            Skeleton = skeletonDataAsset == null ? null : new Skeleton(skeletonDataAsset.GetSkeletonData());
        }
    }
}
