/*
 * Runs the program's start and the provisioning check against a local SOAP server that ServerTests
 * starts for each test, then reads the server's request log to see which calls were made. The
 * stored mode decides the path. With mode 0 the provisioning screen registers the device first,
 * and the mode stored in the stand-alone test only reports updates. Otherwise a newer server
 * version brings up a message box, and its queued answer decides whether the download address is
 * fetched.
 */
using System;
using System.Windows.Forms;
using Xunit;

public class ProvisioningTests : ServerTests
{
    /// <summary>
    /// Resource id of the key under which the program keeps the provisioning service address.
    /// </summary>
    private const int ProvisioningAddressKey = -327617162;

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void StartChecksForAnUpdateThenOpensTheLoginScreen(bool serverUp)
    {
        // Without a server the update check gets no answer, yet the login screen still opens; with
        // one, the address is stored and the log shows the check request.
        if (serverUp)
        {
            Serve("1.0", false);
        }
        string[][] seen = Ui.Isolated(() => new Ui()
            .Then(f => { Assert.True(Ui.Get<TextBox>(f, "tb_password_verify").Visible); Ui.Get<MenuItem>(f, "mi_exit").PerformClick(); })
            .Run(Program.Main));

        Assert.Equal(new[] { "LoginForm" }, seen[0]);
        Assert.Equal(serverUp ? Address + "provisioning" : null, Ui.Stored(ProvisioningAddressKey));
        Assert.Equal(serverUp, log.ToString().Contains("check a=-327617144 av=1.0 pf=-327617184"));
    }

    [Fact]
    public void FirstStartRegistersTheDeviceThenAsksForANewPassword()
    {
        // Mode 0 sends the start through the provisioning screen before the login screen.
        Ui.Store(ModeKey, "0");
        Serve("1.0", false);
        string[][] seen = Ui.Isolated(() => new Ui()
            .Then(f => { Ui.Get<TextBox>(f, "tb_username").Text = "alice"; Ui.Get<TextBox>(f, "tb_pin").Text = "1234"; Ui.Get<Button>(f, "btn_register").PerformClick(); })
            .Then(f => Ui.Get<MenuItem>(f, "mi_exit").PerformClick())
            .Run(Program.Main));

        // The register step ran on ProvisioningForm and the exit step on LoginForm, so a
        // successful registration moved on without showing any message.
        Assert.Equal(new[] { "ProvisioningForm", "LoginForm" }, seen[0]);
        Assert.Empty(seen[1]);
        Assert.Equal("alice", Ui.Stored(UserKey));
        Assert.Equal("1234", Ui.Stored(PinKey));
        // The server logged the registration call with the user name and the mode the program
        // sent.
        Assert.Contains("regM u=alice m=0 a=-327617144 av=1.0", log.ToString());
    }

    [Fact]
    public void RegistrationErrorsKeepTheProvisioningScreenAndClosingItEndsTheProgram()
    {
        Ui.Store(ModeKey, "0");
        // The stored address points at a port where no server is started, so a registration with
        // both fields filled still fails.
        Ui.Store(ProvisioningAddressKey, "http://127.0.0.1:18098/provisioning");
        string[][] seen = Ui.Isolated(() => new Ui()
            .Then(f => { Ui.Get<TextBox>(f, "tb_username").Text = "alice"; Ui.Get<Button>(f, "btn_register").PerformClick(); })
            .Then(f => { Ui.Get<TextBox>(f, "tb_pin").Text = "1234"; Ui.Get<Button>(f, "btn_register").PerformClick(); })
            .Then(f => f.Close())
            .Run(Program.Main));

        // All three steps ran on the provisioning screen: the first click lacked a PIN, the second
        // could not reach the server, and the close ended the program.
        Assert.Equal(new[] { "ProvisioningForm", "ProvisioningForm", "ProvisioningForm" }, seen[0]);
        // There are three messages: the missing-field text, a middle one the test leaves
        // unchecked, and the stand-alone notice.
        Assert.Equal(3, seen[1].Length);
        Assert.Equal("Enter user name and PIN.", seen[1][0]);
        Assert.Equal(MenuLabels.getStandAloneMode(), seen[1][2]);
        Assert.Null(Ui.Stored(UserKey));
    }

    [Fact]
    public void AcceptedMandatoryUpdateFetchesTheDownloadAddress()
    {
        Serve("1.1", true);
        // The user is registered on the server and the same credentials are stored, so the
        // follow-up request is accepted and logged under that user.
        Register("alice", "1234");
        Ui.Store(UserKey, "alice");
        Ui.Store(PinKey, "1234");
        string[][] seen = Ui.Isolated(() => new Ui()
            .Answer(DialogResult.Yes)
            .Run(() => ProvisioningChecker.CheckProvisioning()));

        Assert.Equal(new[] { MenuLabels.isUpdateMandatorySOX() }, seen[1]);
        Version os = Environment.OSVersion.Version;
        // The request carries Environment.OSVersion, so the expected text is built from the
        // running system's major and minor numbers.
        Assert.Contains("gIl aid=-327617144 l=-327614512 p=-327617184 pv=" + os.Major + "." + os.Minor + " sms=true", log.ToString());
        Assert.Contains("gIl by alice", log.ToString());
    }

    [Theory]
    [InlineData(true, "UpdateRequired")]
    [InlineData(false, "UpdateAvailable")]
    public void DeclinedUpdateIsReportedAndTheProgramGoesOn(bool mandatory, string expected)
    {
        Serve("1.1", mandatory);
        Ui.Store(UserKey, "alice");
        string[][] seen = Ui.Isolated(() => new Ui()
            .Answer(DialogResult.No)
            .Run(() => Ui.Result = ProvisioningChecker.CheckProvisioning() + " " + ProvisioningChecker.hasEnded()));

        Assert.Equal(new[] { mandatory ? MenuLabels.isUpdateMandatorySOX() : MenuLabels.isUpdateOptionalSOX() }, seen[1]);
        Assert.Equal(expected + " False", seen[2][0]);
        // After a decline, no download address is requested.
        Assert.DoesNotContain("gIl", log.ToString());
    }

    [Fact]
    public void StandAloneModeOnlyTellsOfTheUpdate()
    {
        Serve("1.1", true);
        Ui.Store(ModeKey, "-327615473");
        string[][] seen = Ui.Isolated(() => new Ui()
            .Run(() => Ui.Result = ProvisioningChecker.CheckProvisioning().ToString()));

        // In this mode even a mandatory update only shows the available notice, and the box takes
        // the default OK answer.
        Assert.Equal(new[] { MenuLabels.getAnUpdateIsAvailable() }, seen[1]);
        Assert.Equal("UpdateAvailable", seen[2][0]);
    }

    [Fact]
    public void UpdateWithoutAnAccountEndsTheProgramBeforeTheLoginScreen()
    {
        Serve("1.1", false);
        // With no user stored, the update message ends the program before the queued step can run,
        // so no screen is recorded.
        string[][] seen = Ui.Isolated(() => new Ui().Then(f => f.Close()).Run(Program.Main));

        Assert.Equal(new[] { MenuLabels.isUpdateNoDeviceSOX() }, seen[1]);
        Assert.Empty(seen[0]);
    }
}
