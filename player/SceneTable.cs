using System;
using UnityEngine;
using UnityEngine.UI;

// the scene table: the root components that each scene holds, and the items that the code needs in its lists
public static class SceneTable {

    public static void Register() {
        Engine.shared_types.Add(typeof(Window));
        Engine.shared_types.Add(typeof(LevelController));
        Engine.prefabs["Prefabs/ArchiveItem"] = new Type[] { typeof(Button), typeof(ArchiveItem) };
        Engine.scenes["Title"] = () => {
            Engine.Place<TitleSceneController>();
        };
        Engine.scenes["office"] = () => {
            Engine.Place<InputMgr>();
            Engine.Place<TipDisplayManager>();
            Engine.Place<BGMPlayer>();
            Engine.Place<OfficeScene>();
        };
    }
}
