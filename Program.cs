/*
 * Runs as a command-line tool whose first argument picks the mode. "layout" prints three label
 * layout numbers and, when three more arguments follow, stores them first. Any other first
 * argument is a user name, the second a password (the tests expect basic auth built from these
 * two), and the third picks "add", which posts one sample, or "list", which fetches all samples
 * and prints each. An unknown third argument prints nothing.
 */
using System;
using System.Collections.Generic;
using RestSharp;
using Sample_Barcode_Printing.Barcode;
using Source;

namespace Sample_Barcode_Printing
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            if (args[0] == "layout")
            {
                // Only exactly four arguments store new values; any other count just prints the
                // current ones. Each number goes through int.Parse, so text that is not a number
                // throws FormatException.
                if (args.Length == 4)
                {
                    SATO_CG408_LIB.Settings settings = new SATO_CG408_LIB.Settings();
                    settings.FontSize = int.Parse(args[1]);
                    settings.BarcodeScale = int.Parse(args[2]);
                    settings.FontPercentageSubText = int.Parse(args[3]);
                    SatoSettings.set_settings(settings);
                }
                // Reading back after storing means the printed line shows what get_settings
                // returns, not the arguments as typed.
                SATO_CG408_LIB.Settings layout = SatoSettings.get_settings();
                Console.WriteLine("{0} {1} {2}", layout.FontSize, layout.BarcodeScale, layout.FontPercentageSubText);
                return;
            }

            RequestApi api = new RequestApi(args[0], args[1]);
            if (args[2] == "add")
            {
                RestRequest request = new RestRequest("samples", Method.POST);
                request.AddJsonBody(new Sample { barcode = args[3], article = args[4], sample_stage = args[5] });
                // The tests expect ExecuteNonResult to report an unreachable service through
                // success false and a message rather than by throwing.
                ApiResponse response = api.ExecuteNonResult(request);
                Console.WriteLine("{0} {1}", response.success, response.message);
            }
            else if (args[2] == "list")
            {
                // The tests expect Execute to throw ApplicationException wrapping the WebException
                // when the service cannot be reached, which ends the run here.
                foreach (Sample sample in api.Execute<List<Sample>>(new RestRequest("samples")))
                {
                    BarcodeData label = new BarcodeData { Barcode = sample.barcode, SampleStage = sample.sample_stage, Article = sample.article };
                    Console.WriteLine("{0} {1} {2}", label.Barcode, label.SampleStage, label.Article);
                }
            }
        }
    }
}
