/*
 * Drives LoginForm through the Ui harness. Each scenario runs in its own application domain and
 * plays queued steps on the topmost visible form. It returns the forms the steps ran on, the
 * message texts and a result. The tests cover a first password typed twice, a login with a stored
 * hash, the menu items that close the screen, and rejected entries that show a message and leave
 * storage unchanged. The constructor deletes the settings file, so every test starts with no
 * password stored.
 */
using System.Windows.Forms;
using Xunit;

public class LoginFormTests
{
    /// <summary>
    /// Resource id of the storage key for the password; Ui.Store and Ui.Stored turn it into the key
    /// name through StringResources.
    /// </summary>
    private const int PasswordKey = -327620513;
    // "abcd" as the login screen stores it: salt and PBKDF2-SHA256 hash, in Base64
    private const string StoredAbcd = "AwoRGB8mLTQ7QklQV15lbA==:lVSdY1h5nQVfrYEg16VJFO+Apu8sjsqqOU1MIfSzgRM=";

    public LoginFormTests()
    {
        Ui.ResetSettings();
    }

    /// <summary>
    /// Fills both boxes through their field names; the verify box is filled even when it is hidden.
    /// </summary>
    private static void Type(Form form, string first, string second)
    {
        Ui.Get<TextBox>(form, "tb_password").Text = first;
        Ui.Get<TextBox>(form, "tb_password_verify").Text = second;
    }

    [Fact]
    public void NewPasswordTypedTwiceIsStoredAsAHashAndOpensTheMainScreen()
    {
        // Step one checks the new-password prompt, types matching entries and presses Enter in the
        // verify box; step two closes whatever screen is then on top, which ends the program.
        string[][] seen = Ui.Isolated(() => new Ui()
            .Then(f => { Assert.Equal(MenuLabels.getEnterNewPassword(), Ui.Get<Label>(f, "lbl_enterpassword").Text); Type(f, "abcd", "abcd"); Ui.Key(Ui.Get<TextBox>(f, "tb_password_verify"), '\r'); })
            .Then(f => f.Close())
            .Run(() => Application.Run(new LoginForm())));

        // seen[0] names the form each step ran on, so InputPanelForm in second place shows that
        // the login opened the main screen.
        Assert.Equal(new[] { "LoginForm", "InputPanelForm" }, seen[0]);
        Assert.Empty(seen[1]);
        // Only a hash is stored, so the typed text must not appear in the stored value.
        Assert.DoesNotContain("abcd", Ui.Stored(PasswordKey));
    }

    [Fact]
    public void StoredPasswordOpensTheMainScreenAndClosingItEndsTheProgram()
    {
        Ui.Store(PasswordKey, StoredAbcd);
        // With a password stored the verify box stays hidden, and a single entry followed by Enter
        // logs in.
        string[][] seen = Ui.Isolated(() => new Ui()
            .Then(f => { Assert.False(Ui.Get<TextBox>(f, "tb_password_verify").Visible); Type(f, "abcd", ""); Ui.Key(Ui.Get<TextBox>(f, "tb_password"), '\r'); })
            .Then(f => f.Close())
            .Run(() => Application.Run(new LoginForm())));

        Assert.Equal(new[] { "LoginForm", "InputPanelForm" }, seen[0]);
        Assert.Empty(seen[1]);
    }

    [Fact]
    public void StoredPasswordOnlyClosesTheScreenWhenTheActionItemIsNotChangeLanguage()
    {
        Ui.Store(PasswordKey, StoredAbcd);
        // No further step is queued, so the test passes only if the program ends by itself after
        // the click; otherwise the harness fails after 20 seconds.
        string[][] seen = Ui.Isolated(() => new Ui()
            .Then(f => { Ui.Get<MenuItem>(f, "ActionMenuItem").Text = "Other"; Type(f, "abcd", ""); Ui.Click(Ui.Get<Control>(f, "btn_login")); })
            .Run(() => Application.Run(new LoginForm())));

        Assert.Equal(new[] { "LoginForm" }, seen[0]);
    }

    [Theory]
    [InlineData("mi_exit")]
    [InlineData("ActionMenuItem")]
    public void MenuItemClosesTheLoginScreen(string item)
    {
        // The item name is handed to the isolated domain and read there with Ui.Arg, so the
        // scenario captures no local variable.
        string[][] seen = Ui.Isolated(() => new Ui()
            .Then(f => Ui.Get<MenuItem>(f, Ui.Arg<string>(0)).PerformClick())
            .Run(() => Application.Run(new LoginForm())), item);

        Assert.Equal(new[] { "LoginForm" }, seen[0]);
    }

    [Theory]
    [InlineData(null, "abcd", "abce", false)]
    [InlineData(null, "abc", "abc", false)]
    [InlineData(null, "", "", false)]
    [InlineData(StoredAbcd, "wxyz", "", true)]
    [InlineData(StoredAbcd, "", "", true)]
    public void RejectedPasswordShowsAMessageAndStoresNothing(string stored, string first, string second, bool wrongPassword)
    {
        // Rows without a stored hash expect the not-matched message, even for equal three-letter
        // or empty entries; rows with the hash expect the wrong-password message.
        if (stored != null)
        {
            Ui.Store(PasswordKey, stored);
        }
        string[][] seen = Ui.Isolated(() => new Ui()
            .Then(f => { Type(f, Ui.Arg<string>(0), Ui.Arg<string>(1)); Ui.Click(Ui.Get<Control>(f, "btn_login")); })
            .Then(f => Ui.Get<MenuItem>(f, "mi_exit").PerformClick())
            .Run(() => Application.Run(new LoginForm())), first, second);

        Assert.Equal(new[] { wrongPassword ? MenuLabels.getWrongPassword() : MenuLabels.getResetNotMatched() }, seen[1]);
        // Both steps ran on the login screen, so the rejection kept it open until the exit item
        // closed it.
        Assert.Equal(new[] { "LoginForm", "LoginForm" }, seen[0]);
        // Storage must be unchanged: null when nothing was stored, otherwise the same hash.
        Assert.Equal(stored, Ui.Stored(PasswordKey));
    }
}
