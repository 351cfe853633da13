/*
 * Holds inspector references for a résumé card: a Spine portrait, text fields, a layout and prefab
 * for voice skills and a hire button, with no logic.
 */
using UnityEngine;
using UnityEngine.UI;
using Spine.Unity;

public class ResumeGirl : MonoBehaviour
{
	public SkeletonGraphic portrait;
	public MultiLanguageUIText name_text;
	public MultiLanguageUIText wish_salary;
	public MultiLanguageUIText age;
	public MultiLanguageUIText sex;
	public MultiLanguageUIText cup;
	public MultiLanguageUIText old_work;
	public LayoutGroup voice_skill_layout;
	public MultiLanguageUIText voice_skill_prefab;
	public Button hire_btn;
}
