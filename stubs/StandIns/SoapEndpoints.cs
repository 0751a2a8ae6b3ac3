// eCase and courts update stand-ins: the SOAP 1.1 endpoints that the program's clients call over
// BasicHttpBinding, on 127.0.0.1.
// - /ecase takes transmitData (ucn, applicationID, xml): it keeps each document as a file in
//   <out>/ecase, named <call number>-<applicationID>-<ucn>.xml, and answers the key <ucn>-<call number>;
//   a blank ucn gets a SOAP Fault.
// - /courts takes allCourtsUpdate: it writes one line a case update (case id, reason, parts) to
//   <out>/courts/<call number>.txt and answers one CourtsUpdatesAndResults entry an update, with an
//   Error whose Message says why for an update whose CaseId is blank.
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace StandIns;

sealed class SoapEndpoints(int port, string outFolder)
{
    static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    static readonly XNamespace ECase = "https://eservice.ixmefen.com";
    static readonly XNamespace Courts = "https://courts.example/update";
    int calls;

    public async Task Run()
    {
        Directory.CreateDirectory(Path.Combine(outFolder, "ecase"));
        Directory.CreateDirectory(Path.Combine(outFolder, "courts"));
        calls = Directory.GetFiles(outFolder, "*", SearchOption.AllDirectories).Length;
        var listener = new HttpListener();
        listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        listener.Start();
        while (true)
        {
            var context = await listener.GetContextAsync();
            _ = Task.Run(() => Answer(context));
        }
    }

    void Answer(HttpListenerContext context)
    {
        XElement[] reply;
        var status = 200;
        try
        {
            var request = XDocument.Load(context.Request.InputStream).Root!.Element(Soap + "Body")!.Elements().First();
            var call = Interlocked.Increment(ref calls);
            reply = context.Request.Url!.AbsolutePath switch
            {
                "/ecase" => TransmitData(request, call),
                "/courts" => AllCourtsUpdate(request, call),
                _ => throw new InvalidOperationException("No endpoint at " + context.Request.Url.AbsolutePath),
            };
        }
        catch (Exception ex)
        {
            status = 500;
            reply = [new XElement(Soap + "Fault", new XElement("faultcode", "s:Client"), new XElement("faultstring", ex.Message))];
        }
        var body = Encoding.UTF8.GetBytes(new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap),
            new XElement(Soap + "Body", reply))).ToString(SaveOptions.DisableFormatting));
        context.Response.StatusCode = status;
        context.Response.ContentType = "text/xml; charset=utf-8";
        context.Response.OutputStream.Write(body);
        context.Response.Close();
    }

    static string Child(XElement element, string name) => element.Elements().FirstOrDefault(x => x.Name.LocalName == name)?.Value ?? "";

    XElement[] TransmitData(XElement request, int call)
    {
        var ucn = Child(request, "ucn");
        if (string.IsNullOrWhiteSpace(ucn)) throw new ArgumentException("ucn is blank");
        var name = $"{call:D6}-{Child(request, "applicationID")}-{ucn}.xml";
        File.WriteAllText(Path.Combine(outFolder, "ecase", string.Join("_", name.Split(Path.GetInvalidFileNameChars()))), Child(request, "xml"));
        return [new XElement(ECase + "transmitDataResponse", new XElement("key", $"{ucn}-{call}"))];
    }

    XElement[] AllCourtsUpdate(XElement request, int call)
    {
        var updates = request.Elements().Where(x => x.Name.LocalName == "CaseUpdates").ToList();
        File.WriteAllLines(Path.Combine(outFolder, "courts", $"{call:D6}.txt"), updates.Select(x =>
            string.Join("\t", Child(x, "CaseId"), Child(x, "Reason"), string.Join(",", x.Elements().Where(p => p.Name.LocalName == "Parts")
                .SelectMany(p => p.Elements()).Select(p => p.Name.LocalName + "=" + p.Value)))));
        // The body parts are unqualified, their contents in the service's namespace.
        var result = new XElement("CourtsResult", updates.Select(x => new XElement(Courts + "CourtsUpdatesAndResults",
            new XElement(Courts + "CaseId", Child(x, "CaseId")),
            string.IsNullOrWhiteSpace(Child(x, "CaseId")) ? new XElement(Courts + "Error", new XElement(Courts + "Message", "CaseId is blank")) : null)));
        return [result, new XElement("UpdateResponse")];
    }
}
