/*
 * Runs a list of child actions in order and hands its own actor to each child before that child's
 * Init and Update.
 */
using System.Collections.Generic;

public class Sequence : Cocos2dAction {
    public List<Cocos2dAction> actions;
    protected int _index;

    public Sequence(params Cocos2dAction[] actions) {
        this.actions = new List<Cocos2dAction>(actions);
    }

    public override void Init() {
        _index = 0;
        initialized = true;
        // Only the first child is set up here; the later ones get their actor and their Init
        // lazily in run_current.
        if (actions.Count > 0 && !actions[0].initialized) {
            actions[0].actor = actor;
            actions[0].Init();
        }
    }

    // runs the actions one after another; those that end at once run in the same frame
    public override void Update() {
        while (!completed && _index < actions.Count) {
            if (!run_current()) {
                return;
            }
            _index++;
        }
        // An empty list also reaches this point, so an empty sequence ends on its first Update.
        EndAction();
    }

    protected bool run_current() {
        Cocos2dAction action = actions[_index];
        action.actor = actor;
        if (!action.initialized) {
            action.Init();
        }
        if (!action.completed) {
            action.Update();
        }
        return action.completed;
    }
}
