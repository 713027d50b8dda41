/*
 * Checks the provisioning server for this application and device. It builds an HTTP query from the
 * application request, loads the XML reply, and stores the server URLs and values it returns. It
 * then compares the advertised version with the running assembly. When the server version is
 * newer, the res_code decides whether the user is offered an update through the SOAP service, in
 * which case an update process is started and exit is requested. The static ended flag is reset by
 * every CheckProvisioning call, so hasEnded reports only on the most recent check.
 */
using System;
using System.Windows.Forms;
using pinmanager.MobileProvisioningLogic;
using System.Xml;
using System.Reflection;
using System.Net;

public sealed class ProvisioningChecker
{
    /// <summary>
    /// Set to true only where CheckProvisioning requests Application.Exit, and reset to false at
    /// the start of each check.
    /// </summary>
    private static bool ended;

    public ProvisioningChecker() { }

    /// <summary>
    /// Whether the check ended the program (an update was started or the device has no account)
    /// </summary>
    public static bool hasEnded()
    {
        // Callers read this after CheckProvisioning returns, because UpdateRequired and
        // UpdateAvailable are returned whether or not exit was requested.
        return ended;
    }

    /// <summary>
    /// Builds the request that describes this application and device to the provisioning server.
    /// </summary>
    public static jaxbMobileApplicationRequest createApplicationRequest()
    {
        // Always replaced by the request built in one of the two branches below.
        jaxbMobileApplicationRequest applicationRequest = new jaxbMobileApplicationRequest();
        // Created outside the try so the catch block can reuse it; if its constructor throws, the
        // exception leaves this method.
        DeviceInfo deviceInfo = new DeviceInfo();
        try
        {
            jaxbMobileApplicationRequest request = new jaxbMobileApplicationRequest();
            request.Application = StringResources.GetString(-327617144);
            request.AppVersion = Assembly.GetExecutingAssembly().GetName().Version.Major + "."
                               + Assembly.GetExecutingAssembly().GetName().Version.Minor;
            request.Manufacturer = deviceInfo.getManufacturer();
            // The model comes from DeviceSerialReader here. If anything in this block throws, the
            // catch rebuilds the whole request with the model from DeviceInfo instead.
            request.Model = DeviceSerialReader.readModel();
            request.ProductFamily = StringResources.GetString(-327617184);
            request.ProductVersion = Environment.OSVersion.Version.Major + "." + Environment.OSVersion.Version.Minor;
            applicationRequest = request;
        }
        catch (Exception)
        {
            jaxbMobileApplicationRequest request = new jaxbMobileApplicationRequest();
            request.Application = StringResources.GetString(-327617144);
            request.AppVersion = Assembly.GetExecutingAssembly().GetName().Version.Major + "."
                               + Assembly.GetExecutingAssembly().GetName().Version.Minor;
            request.Manufacturer = deviceInfo.getManufacturer();
            request.Model = deviceInfo.getModel();
            request.ProductFamily = StringResources.GetString(-327617184);
            request.ProductVersion = Environment.OSVersion.Version.Major + "." + Environment.OSVersion.Version.Minor;
            applicationRequest = request;
        }
        return applicationRequest;
    }

    public static ProvisioningResult CheckProvisioning()
    {
        // Cleared first, so a value left over from an earlier check never leaks into this one.
        ended = false;
        try{
            jaxbMobileApplicationRequest applicationRequest = createApplicationRequest();

            XmlDocument doc = new XmlDocument();
            // The URL joins the application, app version, product family and product version, each
            // preceded by a resource string.
            String url = StringResources.GetString(-327615225) + applicationRequest.Application
                       + StringResources.GetString(-327615285) + applicationRequest.AppVersion
                       + StringResources.GetString(-327615279) + applicationRequest.ProductFamily
                       + StringResources.GetString(-327615321) + applicationRequest.ProductVersion;
            XmlReaderSettings settings = new XmlReaderSettings();
            // With DTDs prohibited, a reply containing one makes the reader throw, and the catch
            // turns that into Error.
            settings.ProhibitDtd = true;
            // XmlReader.Create with a URL string fetches the document over the network, so
            // connection and parse failures also land in the catch.
            using (XmlReader reader = XmlReader.Create(url, settings))
            {
                doc.Load(reader);
            }

            // These four values are stored before the version check, so they are kept even if a
            // later step fails. SelectNodes(...)[0] is null for a missing element, and the
            // resulting exception makes the check return Error.
            SettingsReader.writeToStorage(StringResources.GetString(-327618658), doc.SelectNodes("/mobile_response/res_pin_mgr_url")[0].InnerText);
            SettingsReader.writeToStorage(StringResources.GetString(-327617162), doc.SelectNodes("/mobile_response/res_pxl_pp_url")[0].InnerText);
            SettingsReader.writeToStorage(StringResources.GetString(-327620878), doc.SelectNodes("/mobile_response/res_tmo_id")[0].InnerText);
            SettingsReader.writeToStorage(StringResources.GetString(-327620136), doc.SelectNodes("/mobile_response/check_day")[0].InnerText);

            String version = doc.SelectNodes("/mobile_response/av")[0].InnerText;
            // Only the first two dot-separated parts are used, with build and revision set to
            // zero, so "2.5" becomes 2.5.0.0. A value without a dot, or with non-numeric parts,
            // throws and ends in Error.
            Version currentVersion = new Version(Convert.ToInt32(version.Split('.')[0]), Convert.ToInt32(version.Split('.')[1]), 0, 0);

            if (currentVersion > Assembly.GetExecutingAssembly().GetName().Version)
            {
                // When this stored setting equals the resource value, the user is only told that
                // an update exists, and the service is not contacted.
                if (SettingsReader.readToStorage(StringResources.GetString(-327619913), string.Empty) == StringResources.GetString(-327615473))
                {
                    MessageBox.Show(MenuLabels.getAnUpdateIsAvailable());
                    return ProvisioningResult.UpdateAvailable;
                }

                MobileProvisioningManagerBeanService service = new MobileProvisioningManagerBeanService();
                // Timeout is in milliseconds, so the FetchInfo call may take up to five minutes.
                service.Timeout = 300000;
                // Sends the credentials with the first request instead of waiting for an
                // authentication challenge.
                service.PreAuthenticate = true;

                //Create the networkCredential 
                NetworkCredential networkCredential = new NetworkCredential(SettingsReader.readToStorage(StringResources.GetString(-327620942), string.Empty),
                                                                            SettingsReader.readToStorage(StringResources.GetString(-327620991), string.Empty));
                // The same stored URL serves as the service endpoint and as the URI for which the
                // Basic credentials, built from two stored settings, are issued.
                service.Url = SettingsReader.readToStorage(StringResources.GetString(-327617162), string.Empty);

                //get the URI 
                Uri uri = new Uri(SettingsReader.readToStorage(StringResources.GetString(-327617162), string.Empty));
                //Get the credentials for the URI 
                ICredentials credentials = networkCredential.GetCredential(uri, "BASIC");
                //Add the credentials to the proxy's Credential property 
                service.Credentials = credentials;
                //Get the Status of update party 
                String status = doc.SelectNodes("/mobile_response/res_code")[0].InnerText;

                // res_code chooses the outcome: one value returns UpToDate, one leads to
                // UpdateRequired, one to UpdateAvailable, and any other value returns Error.
                if (status == StringResources.GetString(-327614487))
                {
                    return ProvisioningResult.UpToDate;
                }
                else if (status == StringResources.GetString(-327614466))
                {
                    // A non-empty stored account value lets the user accept the update; without
                    // it, exit is requested.
                    if (SettingsReader.readToStorage(StringResources.GetString(-327620942), string.Empty) != string.Empty)
                    {
                        if (DialogResult.Yes == MessageBox.Show(MenuLabels.isUpdateMandatorySOX(), 
                                                                MenuLabels.getMessageBoxHeader(), 
                                                                MessageBoxButtons.YesNo,
                                                                MessageBoxIcon.Question,
                                                                MessageBoxDefaultButton.Button1))
                        {
                            // The activation request repeats the application, product family and
                            // product version from the provisioning request. The r field of
                            // FetchInfo's response is then started as a process.
                            ActivationRequest request = new ActivationRequest();
                            request.aid = applicationRequest.Application;
                            request.l = StringResources.GetString(-327614512);
                            request.p = applicationRequest.ProductFamily;
                            request.pv = applicationRequest.ProductVersion;
                            request.sms = true;
                            ActivationResponse response = service.FetchInfo(request);
                            System.Diagnostics.Process.Start(response.r, null);
                            ended = true;
                            // Application.Exit does not leave this method, so execution still
                            // reaches the return below.
                            Application.Exit();
                        }
                    }
                    else
                    {
                        MessageBox.Show(MenuLabels.isUpdateNoDeviceSOX(),
                                        MenuLabels.getMessageBoxHeader(),
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button1);
                        // Exit is requested whichever button is pressed, because the dialog result
                        // is not read.
                        ended = true;
                        Application.Exit();
                    }
                    // Returned whether the user accepted, declined or had no account; callers tell
                    // these apart with hasEnded.
                    return ProvisioningResult.UpdateRequired;
                }
                else if (status == StringResources.GetString(-327614513))
                {
                    if (SettingsReader.readToStorage(StringResources.GetString(-327620942), string.Empty) != string.Empty)
                    {
                        // Same steps as the UpdateRequired branch. Declining leaves ended false,
                        // and the method returns UpdateAvailable.
                        if (DialogResult.Yes == MessageBox.Show(MenuLabels.isUpdateOptionalSOX(), 
                                                               MenuLabels.getMessageBoxHeader(), 
                                                               MessageBoxButtons.YesNo,
                                                               MessageBoxIcon.Question,
                                                               MessageBoxDefaultButton.Button1))
                        {
                            ActivationRequest request = new ActivationRequest();
                            request.aid = applicationRequest.Application;
                            request.l = StringResources.GetString(-327614512);
                            request.p = applicationRequest.ProductFamily;
                            request.pv = applicationRequest.ProductVersion;
                            request.sms = true;
                            ActivationResponse response = service.FetchInfo(request);
                            System.Diagnostics.Process.Start(response.r, null);
                            ended = true;
                            Application.Exit();
                        }
                    }
                    else
                    {
                        MessageBox.Show(MenuLabels.isUpdateNoDeviceSOX(),
                                        MenuLabels.getMessageBoxHeader(),
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button1);
                        ended = true;
                        Application.Exit();
                    }
                    return ProvisioningResult.UpdateAvailable;
                }
                // Reached for any res_code that matches none of the three resource values.
                return ProvisioningResult.Error;
            }

            // The server version is not newer than the running assembly.
            return ProvisioningResult.UpToDate;
        }
        catch (Exception)
        {
            // Any exception from the network, XML parsing, a missing element, version parsing or
            // the service call yields Error. ended keeps whatever value it held when the exception
            // occurred.
            return ProvisioningResult.Error;
        }

    }
}
