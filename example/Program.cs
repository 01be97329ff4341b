// The example host: does the host application's part for both libraries and prints what comes back.
using System;
using System.Collections.Generic;
using System.IO;
using MagiQpdSrv;
using QProductBrowse;

static class Program
{
    static int Main(string[] args)
    {
        // With no arguments the job is empty, so the usage line is printed.
        string job = args.Length > 0 ? args[0] : "";
        if (job == "browse") return browse();
        if (job == "ifc") return IfcHost.run();
        Console.WriteLine("usage: Example.exe browse|ifc");
        // Only an unknown job exits with 2; browse returns 0 even when the dialog fails.
        return 2;
    }

    //! Opens the product browser on the sample product data, as a CAD host would
    static int browse()
    {
        string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SampleData");
        // The settings allow the air terminal and damper part classes.
        var settings = new CBrowseSettings(new List<int> { (int)partClassId.AirTerminals, (int)partClassId.Dampers }, false);
        settings.localFolder = Path.Combine(data, "local");
        settings.webFolder = Path.Combine(data, "cloud");
        // The market area is given by code, and marketAreaNameByCode turns it into the name
        // printed below.
        settings.marketArea = "FIN";
        Console.WriteLine("settings: part classes " + string.Join(",", settings.partClassIds) + ", local folder " + settings.localFolder
            + ", market " + settings.marketAreaNameByCode(settings.marketArea) + ", language " + settings.languageId);
        // The presentation units are set before show is called.
        CQproductBrowser.setVentilationPresentationUnits(unitId.SI_LS, unitId.SI_PA, unitId.SI_MS);
        CQproductBrowser.setPipingPresentationUnits(unitId.SI_LS, unitId.SI_KPA, unitId.SI_MS);
        CQproductBrowser.setRadiatorPresentationUnits(unitId.SI_KGS, unitId.SI_W, unitId.SI_CELS, unitId.SI_L);
        try
        {
            string product;
            bool familySelected;
            // show returns whether the dialog was accepted, and hands back the product and whether
            // a family was selected.
            bool ok = CQproductBrowser.show(settings, out product, out familySelected);
            Console.WriteLine("accepted: " + ok + ", product: '" + product + "', family: " + familySelected);
            return 0;
        }
        catch (Exception ex)
        {
            // A failure to show the dialog is printed rather than rethrown.
            Console.WriteLine("the dialog could not be shown: " + ex.GetType().Name + ": " + ex.Message);
            return 0;
        }
    }
}
