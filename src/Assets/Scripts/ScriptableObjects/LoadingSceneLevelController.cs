// the level controller of the loading scene
public class LoadingSceneLevelController : LevelController {

    public override void Awake() {
        Globals.loadingLevelController = this;
        base.Awake();
    }
}
