/*
 * An exposure named "wealth-news" whose price rises with the girl's fan count, across eight bands.
 */
using UnityEngine;

public class WealthNewsExposureData: ExposureData
{
    public WealthNewsExposureData(GirlData girl, float i, bool e = true): base(girl, i, e)
    {
        this.name = "wealth-news";
    }
    /// <summary>
    /// Each threshold is an exclusive upper bound. 4999 fans costs 400, exactly 5000 costs 800, and
    /// 100000 or more costs 50000.
    /// </summary>
    public override int GetPrice()
    {
        float fans_count = girl_ref.fans_data.fans_count;
        if(fans_count < 5000f)
        {
            return 400;
        }
        else if(fans_count < 10000f)
        {
            return 800;
        }
        else if(fans_count < 20000f)
        {
            return 1500;
        }
        else if(fans_count < 40000f)
        {
            return 3000;
        }
        else if(fans_count < 60000f)
        {
            return 6000;
        }
        else if(fans_count < 80000f)
        {
            return 12000;
        }
        else if(fans_count < 100000f)
        {
            return 30000;
        }
        else
        {
            return 50000;
        }
    }
}
