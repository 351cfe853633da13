/*
 * An actor that, once the box_open_1 animation length plus 0.2 s has passed, hides the box mesh
 * and destroys its object 5 s later.
 */
using UnityEngine;

public class Box : Actor {

    public SkinnedMeshRenderer box_mesh;

    public override void Awake()
    {
        base.Awake();
    }

    public override void Start()
    {
        base.Start();
        //打开后过一下隐藏
        SleepThenCallFunction(anim["box_open_1"].length + 0.2f, () => {
            HideBoxMesh();
        }, false);
    }

    private void HideBoxMesh()
    {
        box_mesh.gameObject.SetActive(false);
        Object.DestroyObject(gameObject, 5f);
    }

}
