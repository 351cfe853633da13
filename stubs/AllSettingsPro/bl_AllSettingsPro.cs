// Stand-in for bl_AllSettingsPro (the All Settings Pro asset): its settings component. The game only names the type.
using UnityEngine;

public class bl_AllSettingsPro : MonoBehaviour {
}
