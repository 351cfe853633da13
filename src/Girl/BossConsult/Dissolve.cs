/*
 * Dissolves every mesh and skinned mesh under this object. Awake caches each renderer's material
 * arrays. Affect queues a Sequence on LevelController that waits a random time, gives every
 * material slot its own copy of Globals.body_dissolve_mat and fades _BlendAmount from 1.1 to 0 per
 * slot. When asked, it then fades back and restores the cached materials. Every action added to
 * LevelController is kept in actions_used so that OnDestroy can remove it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections.Generic;
using UnityEngine.UI;

public class Dissolve : MonoBehaviour {
    bool affected = false;

    [HideInInspector] public MeshRenderer[] meshRenderers;
    [HideInInspector] public SkinnedMeshRenderer[] skinnedMeshRenderers;
    [HideInInspector] public List<Renderer> renderers;

    public List<Material[]> mesh_mats_cache = new List<Material[]>();
    public List<Material[]> skinned_mesh_mats_cache = new List<Material[]>();
    public List<Cocos2dAction> actions_used = new List<Cocos2dAction>();

    public void Awake() {
        meshRenderers = GetComponentsInChildren<MeshRenderer>();
        skinnedMeshRenderers = GetComponentsInChildren<SkinnedMeshRenderer>();
        renderers = new List<Renderer>(GetComponentsInChildren<Renderer>());

        // The caches are filled in renderer order and RecoverMats restores them by index, so the
        // renderer arrays and the caches must stay aligned.
        mesh_mats_cache.Clear();
        foreach (var mr in meshRenderers) {
            mesh_mats_cache.Add(mr.materials);
        }

        skinned_mesh_mats_cache.Clear();
        foreach (var smr in skinnedMeshRenderers) {
            skinned_mesh_mats_cache.Add(smr.materials);
        }
    }
    
    public void Affect(bool change_mat_right_now, float wait_range_x = 0f, float wait_range_y = 5f, float dissolve_range_x = 0.5f, float dissolve_range_y = 1.5f, bool recover = false) {
        // Only RecoverMats clears affected, so without recover a second call does nothing.
        if (affected) {
            return;
        }

        affected = true;

        foreach (var smr in meshRenderers) {
            smr.enabled = true;
        }  
       
        List<Cocos2dAction> sequence_actions = new List<Cocos2dAction>();
        sequence_actions.Add(new SleepFor(Random.Range(wait_range_x, wait_range_y), false));

        // With change_mat_right_now the swap happens at once, before the random wait; otherwise it
        // runs as the first step after the wait.
        if (change_mat_right_now) {
            ChangeMat();
        } else {
            sequence_actions.Add(new FunctionCall(delegate () {
                ChangeMat();
            }));
        }

        sequence_actions.Add(new FunctionCall(delegate () {
            DissolveBegin(dissolve_range_x, dissolve_range_y);
        }));

        if (recover) {
            // dissolve_range_y is the upper bound of every fade's random duration, so waiting that
            // long lets the fade-outs started just before it finish.
            sequence_actions.Add(new SleepFor(dissolve_range_y, false));
            sequence_actions.Add(new FunctionCall(delegate () {
                DissolveRecover(dissolve_range_x, dissolve_range_y);
            }));
        }

        actions_used.Add(Globals.LevelController.AddAction(new Sequence(sequence_actions.ToArray())));
    }

    public void OnDestroy() {
        for (int i = 0; i < actions_used.Count; i++) {
            var action = actions_used[i];
            if (action != null) {
                // Removing the queued actions keeps them from touching this object's materials
                // after destruction; each entry is passed by ref through a local, and the list is
                // cleared afterwards.
                Globals.LevelController.RemoveAction(ref action);
            }
        }
        actions_used.Clear();
    }

    public void ChangeMat() {
        for (int k = 0; k < meshRenderers.Length; k++) {
            // Every slot gets a fresh copy so it can carry its own _BlendAmount, and the slot
            // count stays the same.
            Material[] mats = new Material[meshRenderers[k].materials.Length];
            for (int i = 0; i < mats.Length; i++) {
                Material dissolve_mat = new Material(Globals.body_dissolve_mat);
                mats[i] = dissolve_mat;
            }

            meshRenderers[k].materials = mats;
        }

        for (int k = 0; k < skinnedMeshRenderers.Length; k++) {
            Material[] mats = new Material[skinnedMeshRenderers[k].materials.Length];
            for (int i = 0; i < mats.Length; i++) {
                Material dissolve_mat = new Material(Globals.body_dissolve_mat);
                mats[i] = dissolve_mat;
            }

            skinnedMeshRenderers[k].materials = mats;
        }
    }

    void DissolveBegin(float range_x, float range_y) {
        for (int k = 0; k < meshRenderers.Length; k++) {
            if (meshRenderers[k] != null) {
                for (int i = 0; i < meshRenderers[k].materials.Length; i++) {
                    // Each slot fades over its own random duration in range_x..range_y, so parts
                    // of the body vanish at different times.
                    actions_used.Add(Globals.LevelController.AddAction(new MaterialFloat(
                        meshRenderers[k].materials[i], "_BlendAmount", 1.1f, 0f, Random.Range(range_x, range_y)
                    )));
                }
            }
        }

        for (int k = 0; k < skinnedMeshRenderers.Length; k++) {
            if (skinnedMeshRenderers[k] != null) {
                for (int i = 0; i < skinnedMeshRenderers[k].materials.Length; i++) {
                    actions_used.Add(Globals.LevelController.AddAction(new MaterialFloat(
                        skinnedMeshRenderers[k].materials[i], "_BlendAmount", 1.1f, 0f, Random.Range(range_x, range_y)
                    )));
                }
            }
        }
    }

    public void DissolveRecover(float range_x, float range_y) {
        for (int k = 0; k < meshRenderers.Length; k++) {
            for (int i = 0; i < meshRenderers[k].materials.Length; i++) {
                if (meshRenderers[k] != null) {
                    // Each slot fades back from 0 to 1.1 and then calls RecoverMats, so
                    // RecoverMats runs once per slot.
                    actions_used.Add(Globals.LevelController.AddAction(new Sequence(
                        new MaterialFloat(
                            meshRenderers[k].materials[i], "_BlendAmount", 0f, 1.1f, Random.Range(range_x, range_y)
                        ),
                        new FunctionCall(delegate () {
                            RecoverMats();
                        })
                    )));
                }
            }
        }

        for (int k = 0; k < skinnedMeshRenderers.Length; k++) {
            for (int i = 0; i < skinnedMeshRenderers[k].materials.Length; i++) {
                if (skinnedMeshRenderers[k] != null) {
                    actions_used.Add(Globals.LevelController.AddAction(new Sequence(
                        new MaterialFloat(
                            skinnedMeshRenderers[k].materials[i], "_BlendAmount", 0f, 1.1f, Random.Range(range_x, range_y)
                        ),
                        new FunctionCall(delegate () {
                            RecoverMats();
                        })
                    )));
                }
            }
        }
    }

    public void RecoverMats() {
        // Clearing affected lets Affect run again once the original materials are back.
        affected = false;

        for (int i = 0; i < meshRenderers.Length; i++) {
            if (meshRenderers[i] != null) {
                meshRenderers[i].materials = mesh_mats_cache[i];
            }
        }

        for (int i = 0; i < skinnedMeshRenderers.Length; i++) {
            if (skinnedMeshRenderers[i] != null) {
                skinnedMeshRenderers[i].materials = skinned_mesh_mats_cache[i];
            }
        }

    }
}
