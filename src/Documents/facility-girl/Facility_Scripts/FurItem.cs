/*
 * Holds a furniture piece's stats and works out how it sits on a grid of 10-unit cells.
 * CalculateItemGrids reads the BoxCollider once and caches the footprint in cells.
 * CalculateBolckOffsets and AdjustPos both read that cache, so they expect CalculateItemGrids to
 * have run first. CalculateBolckOffsets lists the cells the piece covers, and AdjustPos gives the
 * position correction for the current count of 90-degree turns. Rotate adds one such turn to the
 * transform, and Provide_Buff and Provide_Desc return the stats and texts as string arrays.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


//与家具制作相关的类
[Serializable]
public class FurItem : MonoBehaviour
{
    public string fur_name;
    public string desc;
    public int BrightnessBuff;
    public int BeautyBuff;
    public int ComfortBuff;
    public int Price;
    public int PresentStock;

    [HideInInspector]
    public List<Vector3> BlockOffsets; //相对于当前物体，X-Z方向的格子偏移量
    Vector3 zero_center_offset;//预制体的中心偏移值
    [HideInInspector]
    public int[] X_Z_Lengths = new int[2]; //家具的X-Z方向长度（单位，格子）存成数组方便计算

    /// <summary>
    /// The body runs only while either length is still 0, so the collider is read once and the
    /// result is then kept. The cast comes before the integer division, so a size.x of 25.7 gives
    /// 25 / 10 = 2 cells. zero_center_offset takes the truncated full size, for example (20, 0, 30)
    /// for a 20 by 30 collider.
    /// </summary>
    public virtual void CalculateItemGrids() //计算物体占据格子数值
    {
        if (X_Z_Lengths[1] == 0 || X_Z_Lengths[0] == 0)
        {
            BoxCollider bc = this.gameObject.GetComponent<BoxCollider>();
            X_Z_Lengths[0] = (int)bc.size.x / 10;
            X_Z_Lengths[1] = (int)bc.size.z / 10;
            zero_center_offset.x = (int)bc.size.x;
            zero_center_offset.z = (int)bc.size.z;
        }
    }

    public void CalculateBolckOffsets(int nintydeg_flag)
    {
        BlockOffsets = new List<Vector3>();
        //先处理1*1的情况
        if (X_Z_Lengths[0] <= 1 && X_Z_Lengths[1] <= 1)
        {
            // This branch is also taken when the lengths are still 0, so a piece whose footprint
            // was never computed still covers one cell.
            BlockOffsets.Add(new Vector3(0, 0, 0));
        }
        else if (nintydeg_flag % 2 == 0)//判定是否进行了奇数次90deg旋转如果有就交换所有的坐标轴，防止出现错位
        {
            for (int i = 0; i < X_Z_Lengths[0]; i++)
            {
                for (int j = 0; j < X_Z_Lengths[1]; j++)
                {
                    // For lengths 2 and 3 this gives six cells from (0,0,0) to (1,0,2). The
                    // odd-turn branch below gives (0,0,0) to (2,0,1) instead.
                    BlockOffsets.Add(new Vector3(i, 0, j));
                }
            }
        }
        else
        {
            for (int i = 0; i < X_Z_Lengths[0]; i++)
            {
                for (int j = 0; j < X_Z_Lengths[1]; j++)
                {
                    BlockOffsets.Add(new Vector3(j, 0, i));
                }
            }
        }
    }

    public virtual bool PlaceableCheck() //所有子类都会单独实现的可放置性前置条件
    {
        return true;
    }

    public virtual void Rotate()
    {
        Vector3 euler_angle = transform.rotation.eulerAngles;
        // The cast drops any fraction before 90 is added, and the modulo wraps 270 back to 0.
        euler_angle.y = ((int)euler_angle.y + 90) % 360;
        transform.rotation = Quaternion.Euler(euler_angle);
    }

    public virtual Vector3 AdjustPos(int nintydeg_flag)
    {
        Vector3 adjusted_pos = new Vector3(0, 0, 0);
        if (nintydeg_flag % 2 != 0)
        {
            if (X_Z_Lengths[0] % 2 == 0) adjusted_pos.x = 5;
            if (X_Z_Lengths[1] % 2 == 0) adjusted_pos.z = 5;
        }
        else
        {
            if (X_Z_Lengths[1] % 2 == 0) adjusted_pos.x = 5;
            if (X_Z_Lengths[0] % 2 == 0) adjusted_pos.z = 5;
        }
        // Take lengths 2 and 3, a 20 by 30 collider and flag 0: z gets 5 and x stays 0, so (0,0,5)
        // - (20,0,30) = (-20,0,-25), which is not rotated. Flag 1 sets x to 5 instead and turns
        // the difference by 90 degrees about Y.
        Vector3 result = Quaternion.AngleAxis(90 * nintydeg_flag, Vector3.up) * (adjusted_pos - zero_center_offset);
        return result;
    }

    public string[] Provide_Buff()
    {
        // The order is fixed: brightness, beauty, comfort, price, stock.
        return new string[] { BrightnessBuff.ToString(), BeautyBuff.ToString(), ComfortBuff.ToString(), Price.ToString(), PresentStock.ToString()};
    }

    public string[] Provide_Desc()
    {
        return new string[] { fur_name, desc };
    }
}
