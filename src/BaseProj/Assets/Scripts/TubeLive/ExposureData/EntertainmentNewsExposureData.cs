/*
 * An exposure named "entertainment-news" whose price rises with the girl's fan count, across eight
 * bands.
 */
using UnityEngine;

public class EntertainmentNewsExposureData: ExposureData
{
    public EntertainmentNewsExposureData(GirlData girl, float i, bool e = true): base(girl, i, e)
    {
        this.name = "entertainment-news";
    }
    /// <summary>
    /// Each threshold is an exclusive upper bound. 4999 fans costs 500, exactly 5000 costs 1000,
    /// and 100000 or more costs 75000.
    /// </summary>
    public override int GetPrice()
    {
        float fans_count = girl_ref.fans_data.fans_count;
        if(fans_count < 5000f)
        {
            return 500;
        }
        else if(fans_count < 10000f)
        {
            return 1000;
        }
        else if(fans_count < 20000f)
        {
            return 2000;
        }
        else if(fans_count < 40000f)
        {
            return 4000;
        }
        else if(fans_count < 60000f)
        {
            return 8000;
        }
        else if(fans_count < 80000f)
        {
            return 15000;
        }
        else if(fans_count < 100000f)
        {
            return 40000;
        }
        else
        {
            return 75000;
        }
    }
    
}
