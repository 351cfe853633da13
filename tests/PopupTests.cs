using UnityEngine;
using Xunit;

// the pop-ups wait in the level controller's queue and are shown one at a time
public class PopupTests {

    [Fact]
    public void A_pop_up_that_comes_while_another_is_shown_waits_its_turn_and_closing_one_runs_its_close_function() {
        OfficeScene office = Play.NewGame("PopupQueue");
        SmallCommonWnd.open_check_finance_UI();
        Play.Do("wait 1");
        SmallCommonWnd first = (SmallCommonWnd)Play.PopUp();
        Assert.True(first.IsOpen());
        BigCommonWnd.open_new_target_UI("a new goal");
        Play.Do("wait 1");
        // The second pop-up is queued: the current one is still the first, though both windows are
        // listed.
        Assert.Same(first, Play.PopUp());
        Assert.Equal(2, office.wnd_list.Count);

        Play.Do("click close_btn");
        // Unity's overloaded == reports a destroyed object as null; Assert.Null would still see
        // the C# object.
        Assert.True(first == null);
        // Closing the finance pop-up ran its close function, which opens finance_note.
        Assert.True(office.finance_note.IsOpen());
        Play.Do("wait 1");
        BigCommonWnd second = (BigCommonWnd)Play.PopUp();
        Assert.True(second.IsOpen());
        Assert.Equal("a new goal", second.target_feedback_UI.target_text.text);
    }

    // the confirm button runs the confirm function and the close button the close function, each alone
    [Theory]
    [InlineData(true, "confirmed")]
    [InlineData(false, "closed")]
    public void A_big_pop_up_runs_the_function_of_the_button_pressed(bool confirm, string result) {
        // A company per case keeps the state of one case out of the other.
        OfficeScene office = Play.NewGame("PopupButtons" + result);   // a company of its own for each case
        string done = "";
        BigCommonWnd.open_thank_boss_UI("title", "thanks", "respond", "data", null, null, () => done += "confirmed", () => done += "closed");
        Play.Do("wait 1");
        Assert.True(Assert.IsType<BigCommonWnd>(Play.PopUp()).IsOpen());
        Play.Do(confirm ? "click confirm_btn" : "click close_btn");
        // done holds exactly one word, so the other button's function did not run as well.
        Assert.Equal(result, done);
        Assert.Null(Play.PopUp());
        Assert.Equal(1, office.wnd_list.Count);
        Assert.True(office.pause_and_go_on_icon.interactable);
    }

    // a pop-up that waits for game time lifts the player's pause while it runs, and puts it back after
    [Fact]
    public void A_waiting_pop_up_lifts_the_space_pause_while_it_waits() {
        OfficeScene office = Play.NewGame("PopupWait");
        // Pauses first, so the test can see the pop-up lift the pause and then restore it.
        Play.Do("click pause_and_go_on_icon");
        BigCommonWnd.open_wait_refresh_resumes_UI();
        Play.Do("wait 1");
        Assert.False(office.space_pausing);
        Assert.True(office.pause_and_go_on_icon.interactable);
        Play.Do("wait 3");
        Assert.True(office.space_pausing);
    }

    // a pop-up due by game time waits for the shown one even when that one's button was pressed before: the month's bill
    // comes at midnight while the gift developed since 21h is shown, and shows when the gift's pop-up is closed
    [Fact]
    public void The_months_bill_waits_until_the_gift_pop_up_is_closed() {
        Play.NewGame("PopupGiftBill");
        // Starts at 21:00 on January 31, so the five seconds waited below carry the clock into
        // February.
        Globals.self.date = new System.DateTime(2018, 1, 31, 21, 0, 0);
        Play.Do("click gifts_btn");
        Play.Do("click btn_dev");
        Play.Do("wait 1");
        Play.Do("click confirm_btn");
        Play.Do("wait 5");
        string bill = "title: 月底结算";
        Assert.Equal(2, Globals.self.date.Month);
        Assert.Contains("main_words: " + MultiLanguageTable.GetText("develop_gift_complete"), Commands.Show());
        Assert.DoesNotContain(bill, Commands.Show());
        // Confirming the gift pop-up frees the queue, so the bill shows next.
        Play.Do("click confirm_btn");
        Play.Do("wait 1");
        Assert.Contains(bill, Commands.Show());
    }
}
