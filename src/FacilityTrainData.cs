/*
 * Describes one facility option: its kind and size, per-level bonuses to face, live and singing
 * scores, the office level required, and the names and sprites for its current and next level. The
 * constructor names it after its enum value, starts highest_level at 1, loads its icon through
 * update_name_desc_icon and loads a "_dark" sprite for level 0.
 */
using UnityEngine;

public class FacilityData : GirlLiveOptionData
{
	public Facility type;

	public Size size;

	public float face_score_add = 0;

	public float live_score_add = 0;

	public float sing_live_score_add = 0;

    public int office_level_need = 0;

    public Sprite next_level_icon;

    public string next_name;

    public FacilityData(Facility t)
	{
		type = t;

		name = t.ToString();

		highest_level = 1;

        update_name_desc_icon();

        level_0_icon = GirlData.GetTrainSpriteByName(name, "_dark", -1);
	}

    public void update_name_desc_icon()
    {
        if(highest_level > 1)
        {
            name = type.ToString() + "_" + level;

            next_name = type.ToString() + "_" + (level + 1);

            icon = GirlData.GetTrainSpriteByName(type.ToString(), "_icon", level);

            next_level_icon = GirlData.GetTrainSpriteByName(type.ToString(), "_icon", level + 1);
        }
        else
        {
            icon = GirlData.GetTrainSpriteByName(name, "_icon", -1);
        }
    }

    /// <summary>
    /// The increase grows linearly with level: level 3 with face_score_add 1.5 gives 4.5.
    /// </summary>
    public float get_lv_face_score_inc()
    {
        return level * face_score_add;
    }

    public enum Facility
    {
        circle_light,

        desk,

        background_board,

        falsies,

        camera,

		MIC, // 音频设备

		LED,

		all_others,

        hairstyle,
    }

    public enum Size
    {
        small,

        mid,

		big,
    }
}
