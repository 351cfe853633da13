/*
 * Calls its function on the first Update, then marks itself completed.
 */
using System;

public class FunctionCall : Cocos2dAction {
    private Action _function;

    public FunctionCall(Action function) {
        _function = function;
    }

    public override void Update() {
        _function();
        EndAction();
    }
}
