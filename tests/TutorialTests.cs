using Xunit;

// the tutorial: the assistant's words of its steps, for a new company that accepts the help
public class TutorialTests {

    [Fact]
    public void A_new_company_that_accepts_the_help_hears_the_assistant_step_by_step() {
        Play.Title();
        Play.Do("type company_name_input Tutorial");
        Play.Do("click normal_btn");
        Play.Do("wait 5");
        Assert.Contains("force_assist_0: 老板好！我是你的助理。需要我带你熟悉公司吗？点击继续接受帮助。", Commands.Show());

        Play.Do("click click_continue_btn");   // the help accepted
        Play.Do("wait 5");
        Assert.Equal(PlayerInfo.AssistTutorial.welcome, Globals.self.assist_idx);
        Assert.Contains("force_assist_1: 太好了！我来一步步教你经营公司。", Commands.Show());

        Play.Do("click click_continue_btn");
        Play.Do("wait 5");
        Assert.Contains("force_assist_2: 这里是目标栏，显示你现在要完成的目标。", Commands.Show());

        Play.Do("click click_continue_btn");
        Play.Do("wait 5");
        Assert.Contains("force_assist_3: 这是暂停按钮，点击它让时间继续走。", Commands.Show());

        Play.Do("click click_continue_btn");   // the player's move: the goal asks for the pause button
        Assert.Equal(PlayerInfo.AssistTutorial.cancel_pause_move, Globals.self.assist_idx);
        Assert.Contains("first_target: 这是暂停按钮", Commands.Show());
    }
}
