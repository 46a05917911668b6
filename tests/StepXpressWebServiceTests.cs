namespace sWebServicesDLL.Tests
{
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;

    public class StepXpressWebServiceTests
    {
        /// <summary>
        /// Ten hex digits, five bytes. The service prints them back with BitConverter.ToString and
        /// strips the dashes: 01 02 A0 B1 C2 becomes "01-02-A0-B1-C2", then "0102A0B1C2". So this
        /// value must stay uppercase for the Contains checks to match.
        /// </summary>
        private const string Mcdid = "0102A0B1C2";
        private const string Aid = "A0000001510000";

        /// <summary>
        /// A static constructor runs once, before the first test touches the class, so every test
        /// shares one listener on port 8732.
        /// </summary>
        static StepXpressWebServiceTests()
        {
            // The stand-in certificate service, at the address that app.config gives the library.
            System.Net.HttpListener listener = CertificateService.Program.Listen("8732");
            // Serve never returns, so it gets its own thread, and IsBackground keeps that thread
            // from holding the test process open.
            new Thread(() => CertificateService.Program.Serve(listener, "developer", "secret")) { IsBackground = true }.Start();
        }

        private static IStepXpressWebService SignedIn()
        {
            IStepXpressWebService webService = new StepXpressWebService();
            Assert.Equal(1, webService.Authenticate("developer", "secret", "token"));
            return webService;
        }

        private static string GetDeveloperALC(string mcdid)
        {
            // The service writes each request field as name=value into the ALR, so the ALC test
            // can look for aid= and codeSize= with the values passed here.
            return SignedIn().GetDeveloperALC(new[] { mcdid }, Aid, 4096, 1024, 256, 64, 32, "00112233", "01", "1", 0, "0", "0", true, false, false, false, 0);
        }

        [Fact]
        public void AuthenticateReturnsOneWhenTheServiceAcceptsTheSignIn()
        {
            Assert.Equal(1, new StepXpressWebService().Authenticate("developer", "secret", "token"));
        }

        [Fact]
        public void AuthenticateShowsAMessageBoxAndReturnsZeroWhenTheServiceRefuses()
        {
            // The message box is modal: a timer on this thread closes it.
            int boxes = 0;
            int result;
            // A Windows Forms timer ticks through the message loop of the thread that made it, and
            // the modal box runs such a loop, so Tick fires while Authenticate is still blocked.
            using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                closer.Tick += (sender, e) =>
                {
                    // ToList takes a copy because closing a form changes OpenForms while it is
                    // being walked.
                    foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                    {
                        boxes++;
                        box.Close();
                    }
                };
                closer.Start();
                result = new StepXpressWebService().Authenticate("developer", "wrong", "token");
            }

            Assert.Equal(0, result);
            Assert.Equal(1, boxes);
        }

        [Fact]
        public void GetDeveloperALCLogsTheRequestAndReturnsTheExtractedALR()
        {
            string path = GetDeveloperALC(Mcdid);

            Assert.EndsWith(".ALR", path);
            string alr = File.ReadAllText(path);
            Assert.Contains("MCDID=" + Mcdid, alr);
            Assert.Contains("aid=" + Aid, alr);
            Assert.Contains("codeSize=4096", alr);
            string log = File.ReadAllText("c:\\temp\\webserviceslog.txt");
            Assert.Contains("MCDID=" + Mcdid, log);
            Assert.Contains("AID=" + Aid, log);
            Assert.Contains("Code Size=4096", log);
            File.Create(Path.ChangeExtension(path, ".zip")).Close(); // the ZIP is closed again
        }

        [Fact]
        public void GetDeveloperALCReturnsTheFailureForAnOddLengthMcdid()
        {
            // "0102A" has five hex digits, an odd count, and the test expects an error string back
            // rather than an exception.
            Assert.StartsWith("Error: ALC Request Failure - ", GetDeveloperALC("0102A"));
        }

        [Fact]
        public void GetDeveloperADCReturnsTheExtractedADR()
        {
            string path = SignedIn().GetDeveloperADC(new[] { Mcdid }, Aid);

            Assert.EndsWith(".ADR", path);
            string adr = File.ReadAllText(path);
            Assert.Contains("MCDID=" + Mcdid, adr);
            Assert.Contains("aid=" + Aid, adr);
            File.Create(Path.ChangeExtension(path, ".zip")).Close(); // the ZIP is closed again
        }
    }
}
