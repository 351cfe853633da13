/*
 * Each test sets the static current language, then checks that MultiLanguageTable.GetText formats
 * a key's line in that language with the given arguments, that the language table's SetText writes
 * both the line and the key onto a MultiLanguageUIText, and that an unknown key comes back as
 * itself. The language is a static global that outlives the test, so Dispose resets it after each
 * test.
 */
using UnityEngine;
using Xunit;

public class LanguageTableTests : System.IDisposable {

    // the other tests read the game in its first language
    public void Dispose() {
        Globals.current_language = Globals.Languages.schinese;
    }

    // one key of each add_* method of MultiLanguageTable
    [Theory]
    [InlineData("good_msg_27", Globals.Languages.tchinese, new[] { "Mia" }, "吱吱吱吱吱～請Mia醬一直出現吧！不要跑")]                   // add_shooter_lines
    [InlineData("老人打赏_title", Globals.Languages.english, new[] { "30" }, "The 60-year old donates a streamer 30w, spending money to buy love")] // add_fans_letter_words
    [InlineData("improvise_desc", Globals.Languages.english, new[] { "Mia", "Ann" },
        "Mia live vocal performance into the famous song \"I love Ann\", to prove the strength of their singing skills...")]  // add_fans_meeting_lines
    [InlineData("camgirl_title_in_game_ending_clipboard_string", Globals.Languages.schinese, null, "#女主播经纪公司#")]          // add_camgirl_title_lines
    [InlineData("talk_score", Globals.Languages.english, null, "Increased talk show ratings")]                                 // add_ability_skilled_tooltip_lines
    [InlineData("moba_lines_57", Globals.Languages.tchinese, null, "心疼這小火雞,都超鬼了")]                                      // add_girl_live_lines
    [InlineData("BrightnessInc", Globals.Languages.english, new[] { "5" }, "Brightness increased: 5")]                        // add_furniture_lines
    public void GetText_puts_the_arguments_into_the_line_of_the_current_language(string key, Globals.Languages language, string[] args, string expected) {
        // GetText takes no language argument and reads this static, so it must be set first; a
        // null args means the expected line is compared as stored.
        Globals.current_language = language;
        Assert.Equal(expected, MultiLanguageTable.GetText(key, args));
    }

    [Fact]
    public void SetText_shows_the_line_and_keeps_the_key_in_the_text() {
        Globals.current_language = Globals.Languages.english;
        MultiLanguageUIText text = Engine.Place<MultiLanguageUIText>();
        Globals.languageTable.SetText(text, "BrightnessInc", "7");
        Assert.Equal("Brightness increased: 7", text.text);
        Assert.Equal("BrightnessInc", text.key_cache);
        // the placed text is destroyed so it doesn't stay in the shared engine world for the tests
        // that follow.
        Object.Destroy(text.gameObject);
    }

    [Fact]
    public void GetText_of_a_key_missing_from_the_table_is_the_key_itself() {
        Globals.current_language = Globals.Languages.english;
        // the key holds a {0}, yet it comes back unfilled: a key missing from the table is
        // returned as it is, and "Mia" is not formatted into it.
        Assert.Equal("no such key {0}", MultiLanguageTable.GetText("no such key {0}", "Mia"));
    }
}
