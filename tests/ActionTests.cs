/*
 * Runs the engine clock in steps to check two timed actions on an Actor: a delayed callback must
 * fire exactly once after its one-second delay, and a MoveTo must be partway at half its time and
 * exactly on its target once the time is over.
 */
using UnityEngine;
using Xunit;

public class ActionTests {

    [Fact]
    public void SleepThenCallFunction_calls_the_function_once_its_time_has_passed() {
        Actor actor = Engine.Place<Actor>();
        int calls = 0;
        actor.SleepThenCallFunction(1f, () => calls++);
        Engine.Run(0.9f);
        Assert.Equal(0, calls);
        // 0.9 plus 0.2 makes 1.1 seconds, past the delay; the further second then shows the call
        // is not repeated.
        Engine.Run(0.2f);
        Assert.Equal(1, calls);
        Engine.Run(1f);
        Assert.Equal(1, calls);
        Object.Destroy(actor.gameObject);
    }

    [Fact]
    public void MoveTo_goes_its_way_and_ends_at_its_target() {
        Actor actor = Engine.Place<Actor>();
        actor.transform.localPosition = new Vector3(0f, 0f, 0f);
        actor.AddAction(new MoveTo(actor.transform, new Vector3(100f, -50f, 0f), 1f));
        Engine.Run(0.5f);
        Assert.InRange(actor.transform.localPosition.x, 30f, 70f);
        Engine.Run(0.6f);
        Assert.Equal(new Vector3(100f, -50f, 0f), actor.transform.localPosition);
        Object.Destroy(actor.gameObject);
    }
}
