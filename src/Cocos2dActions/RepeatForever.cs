public class RepeatForever : Sequence {
    public RepeatForever(params Cocos2dAction[] actions) : base(actions) {
    }

    // one step a frame, and each action starts over when its turn comes again
    public override void Update() {
        if (run_current()) {
            actions[_index].initialized = false;
            actions[_index].completed = false;
            _index = (_index + 1) % actions.Count;
        }
    }
}
