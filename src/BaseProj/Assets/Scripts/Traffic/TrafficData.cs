/*
 * Keeps a traffic amount for each PersonaType. The constructor adds six types, each starting at
 * zero. Both single-type writers apply a floor: any result below Mathf.Epsilon, negatives
 * included, is stored as 0. The bulk methods copy the keys into a list first, so values are
 * assigned without enumerating the dictionary that is being changed.
 */
using System.Collections.Generic;
using UnityEngine;

public class TrafficData
{
    public Dictionary<PersonaType, float> persona_traffic_table = new Dictionary<PersonaType, float>();

    public TrafficData()
    {
        persona_traffic_table.Add(PersonaType.pupils, 0);
        persona_traffic_table.Add(PersonaType.juniors, 0);
        persona_traffic_table.Add(PersonaType.seniors, 0);
        persona_traffic_table.Add(PersonaType.college_students, 0);
        persona_traffic_table.Add(PersonaType.young_staff, 0);
        persona_traffic_table.Add(PersonaType.mid_ages, 0);
    }

    /// <summary>
    /// Throws KeyNotFoundException for any type not added in the constructor.
    /// </summary>
    public float get_persona_traffic(PersonaType type)
    {
        return persona_traffic_table[type];
    }

    public void change_persona_traffic_delta(PersonaType type, float delta)
    {
        persona_traffic_table[type] += delta;
        // Floor at zero. For example, 5 plus a delta of -8 gives -3, which is stored as 0.
        if (persona_traffic_table[type] < Mathf.Epsilon)
        {
            persona_traffic_table[type] = 0;
        }
    }
    public void change_persona_traffic_to(PersonaType type, float to)
    {
        persona_traffic_table[type] = to;
        if (persona_traffic_table[type] < Mathf.Epsilon)
        {
            persona_traffic_table[type] = 0;
        }
    }

    /// <summary>
    /// Adds the other table's value for each of this table's keys. The other table must contain
    /// every one of those keys.
    /// </summary>
    public void change_all_persona_traffic_delta(TrafficData traffic_delta)
    {
        List<PersonaType> list_keys = new List<PersonaType>();
        foreach(PersonaType key in persona_traffic_table.Keys)
        {
            list_keys.Add(key);
        }
        foreach(PersonaType key in list_keys)
        {
            change_persona_traffic_delta(key, traffic_delta.get_persona_traffic(key));
        }
    }

    public void change_all_persona_traffic_to(float num)
    {
        List<PersonaType> list_keys = new List<PersonaType>();
        foreach(PersonaType key in persona_traffic_table.Keys)
        {
            list_keys.Add(key);
        }
        foreach(PersonaType key in list_keys)
        {
            change_persona_traffic_to(key, num);
        }
    }

    /// <summary>
    /// Each type gets its own delta, drawn between num/2 and num*2. Min and Max put the bounds in
    /// order so a negative num also works: num -10 gives a range of -20 to -5, and the floor then
    /// stops at 0.
    /// </summary>
    public void random_change_traffic_delta(float num)
    {
        float min = Mathf.Min(num / 2, num * 2);
        float max = Mathf.Max(num / 2, num * 2);

        List<PersonaType> list_keys = new List<PersonaType>();
        foreach(PersonaType key in persona_traffic_table.Keys)
        {
            list_keys.Add(key);
        }
        
        foreach(PersonaType key in list_keys)
        {
            change_persona_traffic_delta(key, Random.Range(min, max));
        }
    }

    /// <summary>
    /// Plain sum over all types.
    /// </summary>
    public float get_total_traffic()
    {
        float num = 0f;
        foreach(float item in persona_traffic_table.Values)
        {
            num += item;
        }
        return num;
    }

    /// <summary>
    /// Writes 0 directly; the epsilon floor would leave 0 unchanged anyway.
    /// </summary>
    public void reset_to_zero()
    {
        foreach(PersonaType key in new List<PersonaType>(persona_traffic_table.Keys))
        {
            persona_traffic_table[key] = 0;
        }
    }
}
