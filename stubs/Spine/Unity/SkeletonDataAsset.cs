// Stand-in for Spine.Unity.SkeletonDataAsset (spine-unity runtime): the asset that holds a skeleton's data.
// As blank art it holds a blank SkeletonData, made the first time it is read.
using Spine;

namespace Spine.Unity {
    public class SkeletonDataAsset : UnityEngine.Object {
        SkeletonData skeleton_data;

        internal SkeletonData GetSkeletonData() {
            if (skeleton_data == null) {
                skeleton_data = new SkeletonData();
            }
            return skeleton_data;
        }
    }
}
