// A caller of sWebServicesDLL: signs in, then asks for a developer load (ALC) and delete (ADC) certificate.
// Usage: mono Example.exe USERNAME PASSWORD TOKEN MCDID_HEX AID
namespace Example
{
    using System;
    using sWebServicesDLL;

    public static class Program
    {
        public static void Main(string[] args)
        {
            IStepXpressWebService webService = new StepXpressWebService();
            string[] mcdidData = { args[3] };

            Console.WriteLine(webService.Authenticate(args[0], args[1], args[2]));
            Console.WriteLine(webService.GetDeveloperALC(mcdidData, args[4], 4096, 1024, 256, 64, 32,
                "00112233445566778899AABBCCDDEEFF00112233", "01", "1", 0, "0", "0", false, false, false, false, 0));
            Console.WriteLine(webService.GetDeveloperADC(mcdidData, args[4]));
        }
    }
}
