/*
 * Calls the program's SOAP clients directly against the local server: the provisioning service
 * over HTTP and the info-safe service over HTTPS. The constructor starts the server at version
 * 1.0, registers two users and accepts the server's certificate by its hash, alongside any
 * certificate with no policy errors. Client builds either client type with a URL and credentials.
 * The tests cover queries, grouping items into categories, image keys and deletions. They also
 * check that the info-safe client refuses plain HTTP and that a wrong PIN is rejected.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Web.Services.Protocols;
using pinmanager.MobileProvisioningLogic;
using pinmanager.PinManagerService;
using Xunit;

public class SoapClientTests : ServerTests
{
    public SoapClientTests()
    {
        Serve("1.0", false);
        Register("alice", "1234");
        Register("bob", "5678");
        string standIn = new X509Certificate(server.CertificateFile).GetCertHashString();
        // The callback is process-wide through ServicePointManager, so it stays set for every
        // later HTTPS request in the process.
        ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => errors == SslPolicyErrors.None || certificate.GetCertHashString() == standIn;
    }

    /// <summary>
    /// The program's client of the stand-in's service, sending the user's credentials.
    /// </summary>
    private static T Client<T>(string url, string user, string pin) where T : SoapHttpClientProtocol, new()
    {
        T client = new T();
        client.Url = url;
        // PreAuthenticate lets later requests send the Authorization header without waiting for
        // another challenge.
        client.PreAuthenticate = true;
        client.Credentials = new NetworkCredential(user, pin);
        return client;
    }

    private static jaxbInfoSafeInfo Info(int id, string category)
    {
        // Title and content come from the id, e.g. id 3 gives "title 3"; ContentName is the
        // category the server groups by.
        return new jaxbInfoSafeInfo { Id = id, ContentName = category, Title = "title " + id, Content = "content " + id };
    }

    [Fact]
    public void ProvisioningClientQueriesLooksUpAndFetchesFromTheServer()
    {
        MobileProvisioningManagerBeanService service = Client<MobileProvisioningManagerBeanService>(Address + "provisioning", "alice", "1234");

        ProvisionRecord[] records = service.QueryMobileUsers(new MobileUserQuery { UserName = "bob" });
        // The name query returns only the matching user, as record 2 because that user was
        // registered second.
        Assert.Equal(new[] { "2 bob" }, records.Select(r => r.RecordId + " " + r.Name));
        Assert.Equal("1", service.LookupUser(new UserLookupRequest()).Result);
        ActivationResponse response = service.FetchInfo(new ActivationRequest { aid = "app", l = "en", p = "family", pv = "6.1", sms = true });
        // The download address carries the request's fields as query parameters, with aid as the
        // path segment.
        Assert.Equal(Address + "download/app?l=en&p=family&pv=6.1", response.r);
    }

    [Fact]
    public void InfoSafeClientSynchronizesCategoriesAndKeepsImageKeys()
    {
        MobileInfoSafeManager client = Client<MobileInfoSafeManager>(SecureAddress + "infosafe", "alice", "1234");
        InfoSafeSyncRequest request = new InfoSafeSyncRequest();
        request.Infos = new InfoSafeInfoList { Items = new[] { Info(1, "Bank"), Info(2, "Mail"), Info(3, "Bank") } };
        jaxbInfoSafeInfoCategory[] categories = client.SynchronizeInfoCategories(request);
        // Items are grouped by ContentName in first-seen order: ids 1 and 3 under Bank, 2 under
        // Mail.
        Assert.Equal(new[] { "Bank 1,3", "Mail 2" }, categories.Select(c => c.Name + " " + string.Join(",", c.Items.Select(i => i.Id))));

        client.ProcessInfoSafeItem(new InfoSafeItemKey { isiid = 1, imgid = 7 });
        request = new InfoSafeSyncRequest { Deletions = new jaxbDeletedInfoSafeInfoIds { Ids = new[] { 2, 3 } } };
        // Deleting 2 and 3 leaves one category holding one item, and the image key set just before
        // shows up in its imgids.
        jaxbInfoSafeInfo info = Assert.Single(Assert.Single(client.SynchronizeInfoCategories(request)).Items);
        Assert.Equal("title 1", info.Title);
        Assert.Equal(new[] { 7 }, info.imgids);
        Assert.Null(info.Note);
        // Data is kept per user: the second user gets no categories, and a null reply counts as
        // empty.
        Assert.Empty(Client<MobileInfoSafeManager>(SecureAddress + "infosafe", "bob", "5678").SynchronizeInfoCategories(new InfoSafeSyncRequest()) ?? new jaxbInfoSafeInfoCategory[0]);
    }

    [Fact]
    public void InfoSafeClientSendsNoCredentialsOverPlainHttp()
    {
        // Over plain HTTP the info-safe client throws ApplicationException, and the server log
        // holds no sync call.
        Assert.Throws<ApplicationException>(() => Client<MobileInfoSafeManager>(Address + "infosafe", "alice", "1234").SynchronizeInfoCategories(new InfoSafeSyncRequest()));
        Assert.DoesNotContain("sIC", log.ToString());
    }

    [Fact]
    public void WrongCredentialsAreRefused()
    {
        // A wrong PIN gets HTTP 401 from both services; the status is read from the WebException's
        // response.
        WebException refused = Assert.Throws<WebException>(() => Client<MobileProvisioningManagerBeanService>(Address + "provisioning", "alice", "9999").LookupUser(new UserLookupRequest()));
        Assert.Equal(HttpStatusCode.Unauthorized, ((HttpWebResponse)refused.Response).StatusCode);
        refused = Assert.Throws<WebException>(() => Client<MobileInfoSafeManager>(SecureAddress + "infosafe", "alice", "9999").SynchronizeInfoCategories(new InfoSafeSyncRequest()));
        Assert.Equal(HttpStatusCode.Unauthorized, ((HttpWebResponse)refused.Response).StatusCode);
    }
}
