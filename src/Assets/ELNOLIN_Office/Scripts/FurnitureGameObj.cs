/*
 * A piece of furniture on a floor grid of 10-unit cells. Its footprint is a width-by-depth set of
 * offsets taken from its BoxCollider. recalculate_all_blocks turns those offsets by rotate_state
 * around fur_data_ref.StartPoint into cell coordinates. Check_All_Blocks and
 * Check_All_Blocks_Carpet test the Blocks list, which nothing in this class writes. Rotate either
 * takes rotate_state from the data, or derives it from the normal of the wall it is attached to.
 * furniture_added_tip shows the effect changes as a floating tip.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

// 场景里的一件家具. 地面按10个单位一格划分, 格子坐标 = 世界坐标 / 10 取整.
// 家具的轴心在它第一格的中心, rotate_state为0时占的格子往+x和+z方向延伸.
public class FurnitureGameObj : MonoBehaviour {
    /// <summary>
    /// World units per grid cell; a cell index is a world coordinate divided by this.
    /// </summary>
    public const float block_size = 10f;

    [NonSerialized]
    public FurData fur_data_ref;
    [NonSerialized]
    public Collider wall_collider_received;
    [NonSerialized]
    public Room room_belong_ref;
    public GameObject placeable_colored_block;
    public Material placeable_material;
    public Material unplaceable_material;
    [HideInInspector]
    public List<Vector3> Blocks = new List<Vector3>();
    public ParticleSystem place_particles;

    // rotate_state为0时, 相对第一格的各格偏移
    List<Vector3> item_grids = new List<Vector3>();

    /// <summary>
    /// The grid is computed at wake-up. FurEditWindow computes it again after attaching the data.
    /// </summary>
    public void Awake() {
        calculate_item_grids();
    }

    // 由碰撞盒的大小算出家具占几格
    public void calculate_item_grids() {
        // Without a BoxCollider, or with a tiny one, the footprint is one cell.
        int width = 1;
        int depth = 1;
        BoxCollider box = GetComponentInChildren<BoxCollider>();
        if (box != null) {
            Vector3 scale = box.transform.lossyScale;
            // Example: a box 2 long on a scale of 10 gives 20/10, so 2 cells. Mathf.Round rounds
            // halves to even, so 25 units gives 2.5 and then 2 cells, while 15 units gives 2.
            width = Mathf.Max(1, (int)Mathf.Round(Mathf.Abs(box.size.x * scale.x) / block_size));
            depth = Mathf.Max(1, (int)Mathf.Round(Mathf.Abs(box.size.z * scale.z) / block_size));
        }
        item_grids.Clear();
        // The offsets run x-major. A 2-by-3 piece gives (0,0),(0,1),(0,2),(1,0),(1,1),(1,2).
        for (int x = 0; x < width; x++) {
            for (int z = 0; z < depth; z++) {
                item_grids.Add(new Vector3(x, 0, z));
            }
        }
    }

    // 从鼠标取整后的格子角点, 偏移到鼠标所在那一格的中心
    public Vector3 AdjustPos() {
        // The half-cell shift follows the camera pivot's rotation. For example, state 2 gives
        // (-5,0,-5), and states 0 or any other value give (5,0,5).
        switch (Globals.office_scene.edit_window.pivot.Pivot_Rotate_State) {
            case 1:
                return new Vector3(block_size / 2, 0, -block_size / 2);
            case 2:
                return new Vector3(-block_size / 2, 0, -block_size / 2);
            case 3:
                return new Vector3(-block_size / 2, 0, block_size / 2);
            default:
                return new Vector3(block_size / 2, 0, block_size / 2);
        }
    }

    // 挂墙家具朝向所贴的墙外, 其它家具按rotate_state转
    public void Rotate() {
        if (wall_collider_received != null) {
            Transform wall = wall_collider_received.transform;
            BoxCollider wall_box = wall_collider_received.GetComponent<BoxCollider>();
            // The wall's normal lies along its thin side. If the box is thinner in x than in z,
            // the normal is the wall's right axis, otherwise its forward axis.
            Vector3 normal = wall_box.size.x < wall_box.size.z ? wall.right : wall.forward;
            Vector3 to_furniture = transform.position - wall.position;
            // A negative XZ dot product means the normal points away from the furniture, so it is
            // flipped to face the side the piece is on.
            if (normal.x * to_furniture.x + normal.z * to_furniture.z < 0) {
                normal = -normal;
            }
            // The angle from +z is measured in quarter turns. Normal (1,0,0) gives 90°, so 1.
            // (0,0,-1) gives 180°, so 2. (-1,0,0) gives -90°, so -1, which the wrap below turns
            // into 3.
            int state = (int)Mathf.Round(Mathf.Atan2(normal.x, normal.z) * Mathf.Rad2Deg / 90f);
            fur_data_ref.rotate_state = (state % 4 + 4) % 4;
        }
        // With no wall, the stored rotate_state is applied as it is, in steps of 90° about y.
        transform.rotation = Quaternion.Euler(0, 90 * fur_data_ref.rotate_state, 0);
    }

    public void close_placeable_hint() {
        placeable_colored_block.SetActive(false);
    }

    // 轴心所在的格子
    public Vector3 recalculate_search_start_point() {
        Vector3 pos = transform.position;
        // The small bias keeps float error from pushing an exact boundary down a cell. For
        // example, x = 29.9999 gives 2.99999 + 0.001, which floors to 3, and x = -5 floors to -1.
        return new Vector3(Mathf.FloorToInt(pos.x / block_size + 0.001f), 0, Mathf.FloorToInt(pos.z / block_size + 0.001f));
    }

    public List<Vector3> recalculate_all_blocks() {
        List<Vector3> blocks = new List<Vector3>();
        // StartPoint components are truncated to int, so StartPoint is expected to hold whole cell
        // indices.
        int start_x = (int)fur_data_ref.StartPoint.x;
        int start_z = (int)fur_data_ref.StartPoint.z;
        foreach (Vector3 grid in item_grids) {
            int x = (int)grid.x;
            int z = (int)grid.z;
            // Example: a 2-by-1 piece at start (4,7). State 0 gives cells (4,7),(5,7). State 1
            // gives (4,7),(4,6). State 2 gives (4,7),(3,7). State 3 gives (4,7),(4,8). The first
            // cell always stays at the start.
            switch (fur_data_ref.rotate_state) {
                case 1:
                    blocks.Add(new Vector3(start_x + z, 0, start_z - x));
                    break;
                case 2:
                    blocks.Add(new Vector3(start_x - x, 0, start_z - z));
                    break;
                case 3:
                    blocks.Add(new Vector3(start_x - z, 0, start_z + x));
                    break;
                default:
                    blocks.Add(new Vector3(start_x + x, 0, start_z + z));
                    break;
            }
        }
        return blocks;
    }

    // 所有格子都在可放置表里并且空着
    public bool Check_All_Blocks(Dictionary<string, bool> editable_blocks) {
        // The keys are Vector3.ToString() strings, so the table must be keyed with the same
        // formatting. An empty Blocks list passes.
        foreach (Vector3 block in Blocks) {
            bool able;
            // A cell fails whether it is missing from the table or present with false.
            if (!editable_blocks.TryGetValue(block.ToString(), out able) || !able) {
                return false;
            }
        }
        return true;
    }

    // 地毯铺在家具下面, 只要格子在房间里, 并且不和别的地毯重叠
    public bool Check_All_Blocks_Carpet(Room room) {
        foreach (Vector3 block in Blocks) {
            // For a carpet only the key has to exist. Its value is ignored, so a cell taken by
            // other furniture still counts as free.
            if (!room.room_data_ref.editable_blocks_able.ContainsKey(block.ToString())) {
                return false;
            }
            foreach (FurnitureGameObj other in room.furniture_objs) {
                // Only other carpets block a carpet. Contains compares cells with Vector3
                // equality.
                if (other != this && other.fur_data_ref.type == FurnitureType.地毯 && other.Blocks.Contains(block)) {
                    return false;
                }
            }
        }
        return true;
    }

    public void placeable_block_color_controll(bool placeable) {
        foreach (Renderer block_renderer in placeable_colored_block.GetComponentsInChildren<Renderer>()) {
            // Every renderer under the hint block gets the same material, green-or-red style,
            // depending on placeable.
            block_renderer.sharedMaterial = placeable ? placeable_material : unplaceable_material;
        }
    }

    // 高的家具会挡住墙上的格子
    public bool is_tall_furniture() {
        // Seven types count as tall, and every other type returns false.
        switch (fur_data_ref.type) {
            case FurnitureType.书架:
            case FurnitureType.衣柜:
            case FurnitureType.梳妆柜:
            case FurnitureType.立灯:
            case FurnitureType.落地镜:
            case FurnitureType.盆栽:
            case FurnitureType.饮水机:
                return true;
            default:
                return false;
        }
    }

    public void play_place_fx() {
        place_particles.Play();
    }

    // 放下或拿走家具时, 飘出房间数据的变化
    public void furniture_added_tip(bool added) {
        // The parts join in a fixed order: brightness, beauty, comfort, face score, fit. An effect
        // of zero adds nothing.
        string tip = effect_tip("Brightness", fur_data_ref.BrightnessEffect, added)
            + effect_tip("Beauty", fur_data_ref.BeautyEffect, added)
            + effect_tip("Comfort", fur_data_ref.ComfortEffect, added)
            + effect_tip("FaceScore", fur_data_ref.FaceScoreEffect, added)
            + effect_tip("Fit", fur_data_ref.FitEffect, added);
        // When every effect is zero the string stays empty and no tip appears.
        if (tip != string.Empty) {
            // The tip is green when the piece is added and red when it is taken away, and it is
            // anchored on this piece.
            Globals.office_scene.edit_window.controller.furniture_data_pop_tip.world_space_tip(tip, added ? Color.green : Color.red, Color.black, transform, 5f);
        }
    }

    string effect_tip(string effect_name, int effect, bool added) {
        if (effect == 0) {
            return string.Empty;
        }
        // The suffix is Inc when the effect's sign agrees with added. Placing a +3 beauty piece
        // gives BeautyInc with "3". Removing it gives BeautyDec. Placing a -2 piece gives
        // BeautyDec with "2", since the number is always absolute.
        string key = effect_name + ((effect > 0) == added ? "Inc" : "Dec");
        return MultiLanguageTable.GetText(key, Mathf.Abs(effect).ToString());
    }
}
