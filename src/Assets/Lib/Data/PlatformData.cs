/*
 * Models one streaming platform in the game: its audience types (personas), each persona's share
 * of traffic, the contract cost and an optional run length. One constructor fills everything from
 * explicit values; the other rolls traffic, cost, personas and run length at random for a level.
 * Traffic is seeded from the original total scaled by a boss ability and then worn down by
 * traffic_decrease_per_second. The query methods compare the platform's personas with hired girls'
 * current programs to split traffic among them.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class PlatformData : ActorData
{
    public TrafficData traffic;
    public PlatformLevelData platform_level_data_ref;
    public List<Persona> personas = new List<Persona>();
    public int girl_need_count;
    public ObscuredInt traffic_origin;
    public ObscuredInt sign_contract_cost;
    public DateTime signed_date;

    public string desc;

    public Sprite choosed_icon, unchoosed_icon;

    /// <summary>
    /// Set by set_over_days to a rolled day count, or to -1 when no roll applies.
    /// </summary>
    public int over_days;
    public Platform.PlatformToolTipData pop_texts_data = new Platform.PlatformToolTipData();

    public PlatformData(int traffic_origin, string n, int sign_cost, int level, int over_days)
    {
        traffic = new TrafficData();
        // Levels are 1-based here; level 1 reads entry 0, and level 0 or less is out of range.
        platform_level_data_ref = Globals.self.platform_level_data_list[level - 1];

        name = n;
        this.traffic_origin = traffic_origin;
        desc = name + "_desc";
        this.sign_contract_cost = sign_cost;
        girl_need_count = platform_level_data_ref.girl_need_count;
        choosed_icon = Resources.Load<Sprite>("UI/icon_platform_" + name);
        unchoosed_icon = Resources.Load<Sprite>("UI/icon_platform_" + name + "_0");

        // The persona list is still empty at this point, so this assigns no traffic. Traffic is
        // filled only after set_platform_persona adds personas and set_traffic runs again.
        set_traffic();
        this.over_days = over_days;
        pop_texts_data.platfom_data_ref = this;
    }
    public PlatformData(int level)
    {
        traffic = new TrafficData();
        platform_level_data_ref = Globals.self.platform_level_data_list[level - 1];

        // Order matters below: the cost is derived from the rolled traffic, and personas must
        // exist before set_traffic walks them.
        name = platform_level_data_ref.get_platform_name();
        traffic_origin = set_random_platform_traffic(level);
        desc = name + "_desc";
        sign_contract_cost = set_random_platform_sign_cost(level, traffic_origin);
        girl_need_count = platform_level_data_ref.girl_need_count;
        choosed_icon = Resources.Load<Sprite>("UI/icon_platform_" + name);
        unchoosed_icon = Resources.Load<Sprite>("UI/icon_platform_" + name + "_0");

        set_random_platform_persona(level);

        set_traffic();
        set_over_days();
        pop_texts_data.platfom_data_ref = this;
    }

    public int set_random_platform_traffic(int level)
    {
        // Range with ints excludes the max, so the base is 10..40 plus 40 per level above 1. For
        // example, level 2 with a roll of 25 gives 65, and traffic becomes 650000.
        int traffic_base = UnityEngine.Random.Range(10, 41) + (level - 1) * 40;
        int traffic = traffic_base * 10000;
        return traffic;
    }

    public int set_random_platform_sign_cost(int level, int traffic)
    {
        // The cost is a level base plus 1% of traffic. For example, level 2 with 650000 traffic
        // costs 5000 + 6500 = 11500. Levels outside 1..5 cost 0.
        if (level == 1)
        {
            return 1500 + traffic / 100;
        }
        else if (level == 2)
        {
            return 5000 + traffic / 100;
        }
        else if (level == 3)
        {
            return 20000 + traffic / 100;
        }
        else if (level == 4)
        {
            return 50000 + traffic / 100;
        }
        else if (level == 5)
        {
            return 100000 + traffic / 100;
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// Together with the ratio list below, this gives parallel arrays that set_platform_persona can
    /// turn back into personas.
    /// </summary>
    public string[] return_current_persona_name_list()
    {
        string[] result = new string[personas.Count];
        for (int i = 0; i < personas.Count; i++)
        {
            result[i] = personas[i].type.ToString();
        }

        return result;
    }

    public float[] return_each_persona_traffic_ratio_list()
    {
        float[] result = new float[personas.Count];
        for (int i = 0; i < personas.Count; i++)
        {
            result[i] = personas[i].traffic_ratio;
        }

        return result;
    }

    /// <summary>
    /// The arrays are parallel and should be the same length. Each name must equal a PersonaType's
    /// ToString of the six listed, or FindIndex gives -1 and the list index throws. Personas are
    /// appended, not replacing existing ones.
    /// </summary>
    public void set_platform_persona(string[] current_persona_name_list, float[] each_persona_traffic_ratio_list)
    {
        List<PersonaType> defualt_persona_list = new List<PersonaType>();
        defualt_persona_list.Add(PersonaType.pupils);
        defualt_persona_list.Add(PersonaType.juniors);
        defualt_persona_list.Add(PersonaType.seniors);
        defualt_persona_list.Add(PersonaType.college_students);
        defualt_persona_list.Add(PersonaType.young_staff);
        defualt_persona_list.Add(PersonaType.mid_ages);

        for (int i = 0; i < current_persona_name_list.Length; i++)
        {
            int index = defualt_persona_list.FindIndex(delegate (PersonaType persona_type) { return persona_type.ToString() == current_persona_name_list[i]; });

            Persona persona = new Persona(defualt_persona_list[index]);
            persona.traffic_ratio = each_persona_traffic_ratio_list[i];

            personas.Add(persona);
        }
    }

    public void set_random_platform_persona(int level)
    {
        List<PersonaType> defualt_persona_list = new List<PersonaType>();
        defualt_persona_list.Add(PersonaType.pupils);
        defualt_persona_list.Add(PersonaType.juniors);
        defualt_persona_list.Add(PersonaType.seniors);
        defualt_persona_list.Add(PersonaType.college_students);
        defualt_persona_list.Add(PersonaType.young_staff);
        defualt_persona_list.Add(PersonaType.mid_ages);

        // The count is level or level+1 (max exclusive), and a count of 1 is raised to 2. So level
        // 1 always gets 2 personas and level 3 gets 3 or 4.
        int persona_count = UnityEngine.Random.Range(level, level + 2);
        if(persona_count == 1)
        {
            persona_count += 1;
        }

        float[] persona_ratio = Globals.get_random_persona_traffic_ratio_list_by_persona_count(persona_count);

        for (int i = 0; i < persona_count; i++)
        {
            // Each chosen type is removed from the pool, so a platform never gets the same persona
            // type twice.
            int index = UnityEngine.Random.Range(0, defualt_persona_list.Count);
            Persona persona = new Persona(defualt_persona_list[index]);
            defualt_persona_list.RemoveAt(index);

            persona.traffic_ratio = persona_ratio[i];

            personas.Add(persona);
        }
    }

    public void set_traffic()
    {
        // Each persona's traffic is set to the boosted original total times its ratio. For
        // example, 715000 with ratio 0.3 gives 214500.
        foreach (Persona persona in personas)
        {
            float total = get_original_total_traffic() * persona.traffic_ratio;
            traffic.change_persona_traffic_to(persona.type, total);

        }
    }

    public void set_over_days()
    {
        // r is 0..99, so level 1 gets a day count on 76 of 100 rolls, and level 5 on 16. A level
        // whose chance fails falls through to -1, because every other branch checks a different
        // level.
        int r = UnityEngine.Random.Range(0, 100);

        if (platform_level_data_ref.level == 1 && r <= 75)
        {
            over_days = UnityEngine.Random.Range(75, 120);
        }
        else if (platform_level_data_ref.level == 2 && r <= 60)
        {
            over_days = UnityEngine.Random.Range(90, 150);
        }
        else if (platform_level_data_ref.level == 3 && r <= 45)
        {
            over_days = UnityEngine.Random.Range(120, 150);
        }
        else if (platform_level_data_ref.level == 4 && r <= 30)
        {
            over_days = UnityEngine.Random.Range(120, 150);
        }
        else if (platform_level_data_ref.level == 5 && r <= 15)
        {
            over_days = UnityEngine.Random.Range(120, 150);
        }
        else
        {
            over_days = -1;
        }
    }

    public void traffic_decrease_per_second()
    {
        // Keys are copied first so the table is changed inside the second loop rather than while
        // its keys are being enumerated.
        List<PersonaType> persona_types = new List<PersonaType>();
        foreach (PersonaType persona_type in traffic.persona_traffic_table.Keys)
        {
            persona_types.Add(persona_type);
        }

        foreach (PersonaType persona_type in persona_types)
        {
            Persona persona = get_persona_by_type(persona_type);
            if (persona != null)
            {
                // This uses the raw traffic_origin, without the boss ability factor used by
                // set_traffic.
                float persona_origin_traffic = (int)traffic_origin * persona.traffic_ratio;
                float traffic_ratio = traffic.get_persona_traffic(persona_type) / persona_origin_traffic;

                // origin × (current / origin) equals current traffic, so each call removes
                // 0.13–0.15% of what is left. For example, 20000 current loses about 28.
                float delta = -(persona_origin_traffic * traffic_ratio * UnityEngine.Random.Range(0.0013f, 0.0015f));

                traffic.change_persona_traffic_delta(persona_type, delta);
                
                // Traffic is floored near 10% of the persona's origin. With an origin of 30000,
                // anything under 3000 is reset to a random 2850..3150.
                if(traffic.get_persona_traffic(persona_type) < persona_origin_traffic * 0.1f)
                {
                    traffic.change_persona_traffic_to(persona_type, persona_origin_traffic * 0.1f * UnityEngine.Random.Range(0.95f, 1.05f));
                }
            }
        }
    }

    public int get_original_total_traffic()
    {
        // The origin is multiplied by the boss ability factor and truncated. For example, 650000 ×
        // 1.1 gives 715000.
        return (int)((int)traffic_origin * Globals.self.boss_data.business_talk.get_current_effect_by_type(BossAbilityData.EffectType.increase_traffic_from_platform));
    }

    public float get_current_traffic()
    {
        return traffic.get_total_traffic();
    }

    public float get_traffic_last_ratio()
    {
        float current_traffic = get_current_traffic();
        float origin_traffic = get_original_total_traffic();
        // This is the fraction of boosted original traffic still present; it compares live traffic
        // with the boosted total.
        return current_traffic / origin_traffic;
    }

    public int get_num_of_programs_that_attract_persona(PersonaType persona_type)
    {
        int result = 0;
        // Counts hired girls whose current program attracts the type; a girl counts once here
        // whatever her program's other types.
        foreach (GirlData girl_data in Globals.self.GetHiredGirlList())
        {
            if (girl_data.get_current_program().attractive_persona_types.Contains(persona_type))
            {
                result++;
            }
        }
        return result;
    }

    public float get_persona_traffic_distribution_to_each_girl(PersonaType persona_type)
    {
        int res = get_num_of_programs_that_attract_persona(persona_type);
        if(res > 0)
        {
            // Splits the persona's current traffic evenly, so 9000 across 3 programs gives 3000
            // each. The check above keeps the divisor from being zero.
            return traffic.get_persona_traffic(persona_type) / get_num_of_programs_that_attract_persona(persona_type);
        }
        return 0;
    }

    public int get_traffic_to_program(LiveProgramData live_program_data)
    {
        float result = 0;
        foreach (PersonaType persona_type in live_program_data.attractive_persona_types)
        {
            // Only types the platform has contribute. For example, ratios 0.3 and 0.2 on 715000
            // give 357500. This uses original, not decayed, traffic.
            if (get_persona_types().Contains(persona_type))
            {
                result += get_original_total_traffic() * get_persona_by_type(persona_type).traffic_ratio;
            }
        }

        return (int)result;
    }

    public int get_traffic_to_persona_by_persona_type(PersonaType persona_type)
    {
        float result = 0;
        // The type must be one of this platform's personas; otherwise get_persona_by_type returns
        // null and this line throws.
        result += get_original_total_traffic() * get_persona_by_type(persona_type).traffic_ratio;

        return (int)result;
    }

    public int get_girl_count_by_persona(Persona persona)
    {
        int num = 0;
        // Same count as get_num_of_programs_that_attract_persona, but it filters girl_datas by
        // hired instead of calling GetHiredGirlList.
        foreach (GirlData girl_data in Globals.self.girl_datas)
        {
            if (girl_data.hired && girl_data.get_current_program().attractive_persona_types.Contains(persona.type))
            {
                num++;
            }
        }
        return num;
    }

    public bool is_platform_need_program(LiveProgramData program_data)
    {
        foreach (Persona persona in personas)
        {
            if (program_data.attractive_persona_types.Contains(persona.type))
            {
                return true;
            }
        }
        return false;
    }
    public List<Persona> get_personas_attractive_to(LiveProgramData program_data)
    {
        List<Persona> list = new List<Persona>();
        foreach (Persona persona in personas)
        {
            if (program_data.attractive_persona_types.Contains(persona.type))
            {
                list.Add(persona);
            }
        }
        return list;
    }

    public List<Persona> get_personas_refuse_to(LiveProgramData program_data)
    {
        List<Persona> list = new List<Persona>();
        foreach (Persona persona in personas)
        {
            if (program_data.refuse_persona_types.Contains(persona.type))
            {
                list.Add(persona);
            }
        }
        return list;
    }

    public int get_different_program_count(LiveProgramData program_data)
    {
        int count = 0;
        foreach (GirlData girl_data in Globals.self.girl_datas)
        {
            // Programs are compared by their ToString text, so hired girls running the same
            // program are not counted.
            if (girl_data.hired && girl_data.get_current_program().program.ToString() != program_data.program.ToString())
            {
                count += 1;
            }
        }
        return count;
    }

    public int get_same_persona_attractive_program_count(LiveProgramData program_data)
    {
        int count = 0;
        // A girl is counted once per shared persona type. A program attracting two of the
        // platform's types adds 2 for each hired girl that matches both.
        foreach (PersonaType persona_type in program_data.attractive_persona_types)
        {
            if (get_persona_types().Contains(persona_type))
            {
                foreach (GirlData girl_data in Globals.self.girl_datas)
                {
                    if (girl_data.hired && girl_data.get_current_program().attractive_persona_types.Contains(persona_type))
                    {
                        count += 1;
                    }
                }
            }
        }
        return count;
    }

    public List<PersonaType> get_persona_types()
    {
        List<PersonaType> list = new List<PersonaType>();
        foreach (Persona persona in personas)
        {
            list.Add(persona.type);
        }
        return list;
    }

    public Persona get_persona_by_type(PersonaType persona_type)
    {
        foreach(Persona persona in personas)
        {
            if(persona.type == persona_type)
            {
                return persona;
            }
        }
        // Returns null when the platform lacks the type; callers above either check for it or
        // assume the type is present.
        return null;
    }

    public float get_sign_cost()
    {
        // The cost is scaled by the boss ability factor and returned as an unrounded float. For
        // example, 11500 × 0.9 gives 10350.
        return (int)sign_contract_cost * Globals.self.boss_data.business_talk.get_current_effect_by_type(BossAbilityData.EffectType.decrease_expend_by_sign_platform);
    }
}
