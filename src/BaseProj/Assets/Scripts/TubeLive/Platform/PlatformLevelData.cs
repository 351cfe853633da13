/*
 * Holds the settings for one platform level. The constructor looks up girl_need_count and the two
 * refresh costs from fixed tables for levels 1 to 5. Any other level leaves all three at 0. The
 * refresh costs are ObscuredInt, so they are kept obscured in memory. get_platform_name hands out
 * names not yet issued by this object and not listed in Globals.self.over_platform_names.
 * recover_platform_names empties the issued list so names can be handed out again.
 */
using System.Collections.Generic;
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class PlatformLevelData
{
    public List<string> platform_names = new List<string>();

    public int girl_need_count;
    public int level;
    public ObscuredInt refresh_girl_cost;
    public ObscuredInt refresh_platform_cost;
    public PlatformLevelData(int level)
    {
        this.level = level;
        set_need_girl_count(level);
        set_refresh_girl_cost(level);
        set_refresh_platform_cost(level);
    }

    public void set_need_girl_count(int level)
    {
        // This local shadows the field and is copied into it at the end. For example, level 3
        // gives 8 and level 6 gives 0.
        int girl_need_count = 0;
        if (level == 1)
        {
            girl_need_count = 3;
        }
        else if (level == 2)
        {
            girl_need_count = 5;
        }
        else if (level == 3)
        {
            girl_need_count = 8;
        }
        else if (level == 4)
        {
            girl_need_count = 11;
        }
        else if (level == 5)
        {
            girl_need_count = 15;
        }
        this.girl_need_count = girl_need_count;
    }

    public void set_refresh_girl_cost(int level)
    {
        // The girl refresh and platform refresh tables hold the same values; for example, level 3
        // costs 2000 in both.
        int refresh_girl_cost = 0;
        if (level == 1)
        {
            refresh_girl_cost = 200;
        }
        else if (level == 2)
        {
            refresh_girl_cost = 500;
        }
        else if (level == 3)
        {
            refresh_girl_cost = 2000;
        }
        else if (level == 4)
        {
            refresh_girl_cost = 4000;
        }
        else if (level == 5)
        {
            refresh_girl_cost = 8000;
        }
        this.refresh_girl_cost = refresh_girl_cost;
    }

    public void set_refresh_platform_cost(int level)
    {
        int refresh_platform_cost = 0;
        if (level == 1)
        {
            refresh_platform_cost = 200;
        }
        else if (level == 2)
        {
            refresh_platform_cost = 500;
        }
        else if (level == 3)
        {
            refresh_platform_cost = 2000;
        }
        else if (level == 4)
        {
            refresh_platform_cost = 4000;
        }
        else if (level == 5)
        {
            refresh_platform_cost = 8000;
        }
        this.refresh_platform_cost = refresh_platform_cost;
    }

    public string get_platform_name()
    {
        string platform_name = string.Empty;
        // Keeps drawing until a name is found in neither list, and returns only then.
        do
        {
            platform_name = Globals.random_platform_name();
        }
        while (platform_names.Contains(platform_name) || Globals.self.over_platform_names.Contains(platform_name));
        // Recording the name here stops later calls from returning it again until
        // recover_platform_names clears the list.
        platform_names.Add(platform_name);
        return platform_name;
    }

    public void recover_platform_names()
    {
        this.platform_names.Clear();
    }

    
    
}
