using Xunit;

public class LanguageTableTests {

    [Fact]
    public void GetText_puts_the_arguments_into_the_line_of_the_current_language() {
        Globals.current_language = Globals.Languages.english;
        Assert.StartsWith("Cheep cheep cheep please Mia always appear!", MultiLanguageTable.GetText("good_msg_27", "Mia"));
    }
}
