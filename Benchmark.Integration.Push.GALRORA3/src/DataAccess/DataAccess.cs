/*
 * Wraps each database call of the push service in a Dapper call to a stored procedure, each on a
 * connection opened and disposed inside the method. GetCasesToPush and UpdateLastRan bracket a
 * run, and WriteServiceLog adds one log row per call. The three GetCase… methods read flat rows
 * whose column groups are divided at columns named Split. They rebuild nested contract objects by
 * walking those groups in a fixed order, so each type array, its mapping code and the procedure's
 * columns must stay in step. GetContactInfo shares the party mapper's cursor to read a contact
 * block.
 */
using Benchmark.Integration.Push.GALRORA3.Model;
using Clerk.CaseManagement.GALRORA.Contracts.Model;
using Dapper;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;

namespace Benchmark.Integration.Push.GALRORA3.DataAccess
{
    static class DataAccess
    {
        /// <summary>
        /// Builds a connection from the BenchmarkConnection connection string and opens it only
        /// when asked; the caller owns it and must dispose it.
        /// </summary>
        public static SqlConnection GetConnection(bool open = false)
        {
            var conn = new SqlConnection(ConfigurationManager.ConnectionStrings["BenchmarkConnection"].ConnectionString);
            if (open)
            {
                conn.Open();
            }
            return conn;
        }

        /// <summary>
        /// Stores the time GetCasesToPush read; Execute calls this only after every batch went
        /// through.
        /// </summary>
        public static void UpdateLastRan(DateTime lastRan)
        {
            using (var conn = GetConnection(true))
            {
                conn.Execute("GALRORA3_UpdateLastRan", new { LastRan = lastRan }, commandType: CommandType.StoredProcedure);
            }
        }

        /// <summary>
        /// Writes one log row over a fresh connection on each call, so every progress or error line
        /// costs a connection open and a DNS lookup. message goes to ActionResultMessage, error to
        /// ActionResultError and actionParameters to ActionParameters, and the rest is filled in
        /// from the running assembly and the machine.
        /// </summary>
        public static void WriteServiceLog(string action, string message, string error, string actionParameters, string actionResult)
        {
            using (SqlConnection conn = GetConnection(true))
            {
                // MachineIp is the first IPv4 address in the host's DNS entry, or null when it has
                // none; the created and modified fields use user 0 and local time.
                conn.Execute("spInsertServiceLog", new
                {
                    ApplicationId = "GALRORA Push Service",
                    ActionName = action,
                    ActionParameters = actionParameters,
                    ActionResultMessage = message,
                    ActionResultError = error,
                    ApplicationVer = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion,
                    FullName = Assembly.GetExecutingAssembly().Location,
                    MachineName = Environment.MachineName,
                    OsVersion = Environment.OSVersion.ToString(),
                    MachineIp = Dns.GetHostEntry(Dns.GetHostName())?.AddressList.FirstOrDefault(x => x.AddressFamily == AddressFamily.InterNetwork)?.ToString(),
                    ActionResult = actionResult,
                    CreatedBy = 0,
                    CreatedDate = DateTime.Now,
                    ModifiedBy = 0,
                    ModifiedDate = DateTime.Now
                }, commandType: CommandType.StoredProcedure);
            }
        }

        /// <summary>
        /// Reads four result sets from one procedure call: the last-run time, then the case, charge
        /// and party change lists.
        /// </summary>
        public static PushModel GetCasesToPush()
        {
            var returnResults = new PushModel();

            using (var conn = GetConnection(true))
            {
                // The grid reader needs the open connection, so every read stays inside the using
                // block; the procedure gets a three-minute timeout.
                var changes = conn.QueryMultiple("GALRORA3_GetPushCases", commandTimeout: 3 * 60, commandType: CommandType.StoredProcedure);
                // Each call consumes the next result set, so the three calls below must follow the
                // order in which the procedure returns its lists.
                List<CaseModel> getData() => changes.Read<CaseModel>(buffered: true).ToList();

                // Takes the first row of the first set; an empty set yields DateTime.MinValue.
                returnResults.LastRan = changes.Read<DateTime>(buffered: true).FirstOrDefault();
                returnResults.UpdateCase = getData();
                returnResults.UpdateCharges = getData();
                returnResults.UpdateParties = getData();
            }

            return returnResults;
        }

        /// <summary>
        /// Returns one party per row, with at most one representative; caseIds is sent as the
        /// single CaseIds parameter.
        /// </summary>
        public static List<PushGalroraParty> GetCaseParties(string caseIds)
        {
            using (var conn = GetConnection(true))
            {
                // Holds 37 types, one for each column group split at Split columns. First comes
                // the party block: party, organization, person and seven codes. Nine contact
                // objects follow, then the representative block (representation, organization,
                // person and six codes) and its own nine contact objects. The map below reads them
                // in exactly this order.
                Type[] types = new Type[] {
                        typeof(PushGalroraParty),
                        typeof(GalroraEntityOrganization),
                        typeof(GalroraEntityPerson),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraContactInformation),
                        typeof(GalroraContactAddress),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraContactTelephone),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraPartyRepresentation),
                        typeof(GalroraEntityOrganization),
                        typeof(GalroraEntityPerson),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraContactInformation),
                        typeof(GalroraContactAddress),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraContactTelephone),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord)
                    };
                Func<object[], PushGalroraParty> map = (objects) =>
                {
                    int i = 0;
                    // next and nextCode move the shared index i forward; both are handed to
                    // GetContactInfo so it continues where the party fields stopped.
                    object next() => objects[i++];
                    GalroraCodeRecord nextCode() => next() as GalroraCodeRecord;

                    var item = next() as PushGalroraParty;
                    item.Organization = next() as GalroraEntityOrganization;
                    item.Person = next() as GalroraEntityPerson;
                    // The person's codes are set before the code decides whether the party is a
                    // person, and they are dropped with the person if it is not.
                    item.Person.DLState = nextCode();
                    item.Person.EyeColor = nextCode();
                    item.Person.Gender = nextCode();
                    item.Person.HairColor = nextCode();
                    item.Person.Race = nextCode();
                    item.Status = nextCode();
                    item.Type = nextCode();

                    // Consumes the next nine objects: contact info, address, four address codes,
                    // telephone, its type and the email code.
                    var contactInfo = GetContactInfo(next, nextCode);

                    // A last name with no first name marks an organization, so the person is
                    // discarded and the contact info goes to the organization. A blank last name,
                    // or both names present, keeps the person instead.
                    if (!string.IsNullOrWhiteSpace(item.Person.LastName) && string.IsNullOrWhiteSpace(item.Person.FirstName))
                    {
                        item.Person = null;
                        item.Organization.ContactInfo = contactInfo;
                    }
                    else
                    {
                        item.Organization = null;
                        item.Person.ContactInfo = contactInfo;
                    }

                    // From index 19 on come the representative, its organization and its person.
                    var r = next() as GalroraPartyRepresentation;
                    r.Organization = next() as GalroraEntityOrganization;
                    r.Person = next() as GalroraEntityPerson;
                    // Only a representative with a last name is read further. Otherwise the rest
                    // of the row is not read and Representation is not assigned.
                    if (!string.IsNullOrWhiteSpace(r.Person.LastName))
                    {
                        // The list is created here and receives only this one representative.
                        item.Representation = new List<GalroraPartyRepresentation>();
                        r.Person.DLState = nextCode();
                        r.Person.EyeColor = nextCode();
                        r.Person.Gender = nextCode();
                        r.Person.HairColor = nextCode();
                        r.Person.Race = nextCode();
                        r.Type = nextCode();

                        var rContactInfo = GetContactInfo(next, nextCode);

                        // The last name is already known to be set here, so a blank first name
                        // alone makes the representative an organization.
                        if (!string.IsNullOrWhiteSpace(r.Person.LastName) && string.IsNullOrWhiteSpace(r.Person.FirstName))
                        {
                            r.Person = null;
                            r.Organization.ContactInfo = rContactInfo;
                        }
                        else
                        {
                            r.Organization = null;
                            r.Person.ContactInfo = rContactInfo;
                        }

                        item.Representation.Add(r);
                    }

                    return item;
                };
                return conn.Query(
                        "GALRORA3_GetCaseParties", types, map, new { CaseIds = caseIds }, splitOn: "Split", commandTimeout: 3 * 60, commandType: CommandType.StoredProcedure
                    ).ToList();
            }
        }

        /// <summary>
        /// Reads nine objects through the caller's cursor: contact info, address, country, state,
        /// street, address type, telephone, telephone type and emails. It always yields one address
        /// and one telephone. It reads every code even when the code is blank, so the cursor stays
        /// aligned for the caller.
        /// </summary>
        private static GalroraContactInformation GetContactInfo(Func<object> next, Func<GalroraCodeRecord> nextCode)
        {
            var contactInfo = next() as GalroraContactInformation;
            contactInfo.AddressInfo = new List<GalroraContactAddress>();

            var address = next() as GalroraContactAddress;
            address.Country = nextCode();
            address.State = nextCode();
            var street = nextCode();
            // Street lines arrive in one description joined by |||, so "A|||B" becomes two lines.
            // Empty pieces are dropped, and a blank description leaves Street unset.
            if (!string.IsNullOrWhiteSpace(street.CodeDescription))
            {
                address.Street = new StreetLines();
                address.Street.AddRange(street.CodeDescription.Split(new string[] { "|||" }, StringSplitOptions.RemoveEmptyEntries));
            }
            address.Type = nextCode();

            contactInfo.AddressInfo.Add(address);

            contactInfo.TelephoneInfo = new List<GalroraContactTelephone>();

            var telephone = next() as GalroraContactTelephone;
            telephone.Type = nextCode();
            contactInfo.TelephoneInfo.Add(telephone);

            var emails = nextCode();
            // Emails arrive as one comma-separated description, so "a,b" gives two entries. Pieces
            // are kept as split, without trimming, and a blank description leaves EmailInfo unset.
            if (!string.IsNullOrWhiteSpace(emails.CodeDescription))
            {
                contactInfo.EmailInfo = new List<GalroraContactEmail>();
                contactInfo.EmailInfo.AddRange(emails.CodeDescription.Split(new char[] { ',' }).Select(x => new GalroraContactEmail() { EmailAddress = x }));
            }

            return contactInfo;
        }

        /// <summary>
        /// Returns one charge per row, built from thirty column groups read in sequence.
        /// </summary>
        public static List<PushGalroraCharge> GetCaseCharges(string caseIds)
        {
            using (var conn = GetConnection(true))
            {
                // The order is: charge, then the disposition and its code, then the court phase
                // and its eight codes. Next come the initial phase and its six codes, then three
                // codes of the charge itself (issuing agency, offense location, plea). Last are
                // the prosecutor phase and its seven codes.
                Type[] types = new Type[] {
                        typeof(PushGalroraCharge),
                        typeof(GalroraChargeDisposition),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCourtPhase),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraInitialPhase),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraProsecutorPhase),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord)
                    };
                // A plain index walks the array once, so moving one assignment shifts every later
                // one; the lines must match the types array position for position.
                Func<object[], PushGalroraCharge> map = (objects) =>
                {
                    int i = 0;
                    var item = objects[i++] as PushGalroraCharge;
                    item.ChargeDisposition = objects[i++] as GalroraChargeDisposition;
                    item.ChargeDisposition.Disposition = objects[i++] as GalroraCodeRecord;
                    item.CourtPhase = objects[i++] as GalroraCourtPhase;
                    item.CourtPhase.CourtActionTaken = objects[i++] as GalroraCodeRecord;
                    item.CourtPhase.TypeOfTrial = objects[i++] as GalroraCodeRecord;
                    item.CourtPhase.ChargeDegree = objects[i++] as GalroraCodeRecord;
                    item.CourtPhase.ChargeGeneralOffense = objects[i++] as GalroraCodeRecord;
                    item.CourtPhase.ChargeLevel = objects[i++] as GalroraCodeRecord;
                    item.CourtPhase.ChargeNcicCode = objects[i++] as GalroraCodeRecord;
                    item.CourtPhase.ChargeOffenseActivity = objects[i++] as GalroraCodeRecord;
                    item.CourtPhase.ChargeStatus = objects[i++] as GalroraCodeRecord;
                    item.InitialPhase = objects[i++] as GalroraInitialPhase;
                    item.InitialPhase.ChargeDegree = objects[i++] as GalroraCodeRecord;
                    item.InitialPhase.ChargeGeneralOffense = objects[i++] as GalroraCodeRecord;
                    item.InitialPhase.ChargeLevel = objects[i++] as GalroraCodeRecord;
                    item.InitialPhase.ChargeNcicCode = objects[i++] as GalroraCodeRecord;
                    item.InitialPhase.ChargeOffenseActivity = objects[i++] as GalroraCodeRecord;
                    item.InitialPhase.ChargeStatus = objects[i++] as GalroraCodeRecord;
                    item.IssuingAgency = objects[i++] as GalroraCodeRecord;
                    item.OffenseLocation = objects[i++] as GalroraCodeRecord;
                    item.Plea = objects[i++] as GalroraCodeRecord;
                    item.ProsecutorPhase = objects[i++] as GalroraProsecutorPhase;
                    item.ProsecutorPhase.ProsecutorFinalAction = objects[i++] as GalroraCodeRecord;
                    item.ProsecutorPhase.ChargeDegree = objects[i++] as GalroraCodeRecord;
                    item.ProsecutorPhase.ChargeGeneralOffense = objects[i++] as GalroraCodeRecord;
                    item.ProsecutorPhase.ChargeLevel = objects[i++] as GalroraCodeRecord;
                    item.ProsecutorPhase.ChargeNcicCode = objects[i++] as GalroraCodeRecord;
                    item.ProsecutorPhase.ChargeOffenseActivity = objects[i++] as GalroraCodeRecord;
                    item.ProsecutorPhase.ChargeStatus = objects[i++] as GalroraCodeRecord;
                    return item;
                };
                return conn.Query(
                        "GALRORA3_GetCaseCharges", types, map, new { CaseIds = caseIds }, splitOn: "Split", commandTimeout: 3 * 60, commandType: CommandType.StoredProcedure
                    ).ToList();
            }
        }

        /// <summary>
        /// Returns one case per row from fifteen column groups.
        /// </summary>
        public static List<PushGalroraCase> GetCases(string caseIds)
        {
            using (var conn = GetConnection(true))
            {
                Type[] types = new Type[] {
                        typeof(PushGalroraCase),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCodeRecord),
                        typeof(GalroraCaseStatistics),
                        typeof(GalroraReopen),
                        typeof(GalroraCodeRecord)
                    };
                // Reads by fixed index rather than a cursor, so the order of these lines does not
                // matter, but each index must match its position in the types array.
                Func<object[], PushGalroraCase> map = (objects) =>
                {
                    var item = objects[0] as PushGalroraCase;
                    var caseClassification = objects[1] as GalroraCodeRecord;
                    var caseFlags = objects[2] as GalroraCodeRecord;
                    var currentDivisions = objects[7] as GalroraCodeRecord;
                    var currentJudge = objects[8] as GalroraCodeRecord;
                    var caseStatus = objects[4] as GalroraCodeRecord;
                    var caseSubClassification = objects[5] as GalroraCodeRecord;
                    var galroraMatrixCaseType = objects[6] as GalroraCodeRecord;
                    var specialReportCategory = objects[9] as GalroraCodeRecord;
                    var srsDisposition = objects[10] as GalroraCodeRecord;
                    var stats = objects[12] as GalroraCaseStatistics;
                    var reopen = objects[13] as GalroraReopen;
                    var reopenReason = objects[14] as GalroraCodeRecord;

                    item.CaseClassification = caseClassification;

                    // Flags become a one-element list only when the code carries a local code;
                    // otherwise CaseFlags is not assigned.
                    if (caseFlags != null && !string.IsNullOrWhiteSpace(caseFlags.LocalCode))
                    {
                        item.CaseFlags = new List<GalroraCodeRecord>() { caseFlags };
                    }

                    item.CaseStatus = caseStatus;
                    item.CaseSubClassification = caseSubClassification;
                    item.StateMatrixCaseType = galroraMatrixCaseType;
                    item.CaseStatistics = stats;
                    // The reopen group at index 13 and its reason at index 14 hang off the
                    // statistics as the case's last reopen.
                    item.CaseStatistics.LastReopen = reopen;
                    item.CaseStatistics.LastReopen.ReopenReason = reopenReason;

                    // Divisions and judge names each become a one-element list holding the
                    // description, set only when that description is not blank.
                    if (!string.IsNullOrWhiteSpace(currentDivisions.CodeDescription)) item.CurrentDivisions = new DivisionList() { currentDivisions.CodeDescription };
                    if (!string.IsNullOrWhiteSpace(currentJudge.CodeDescription)) item.CurrentJudgeNames = new JudgeNameList() { currentJudge.CodeDescription };
                    item.SpecialReportCategory = specialReportCategory;
                    item.SrsDisposition = srsDisposition;


                    return item;
                };
                return conn.Query(
                        "GALRORA3_GetCases", types, map, new { CaseIds = caseIds }, splitOn: "Split", commandTimeout: 3 * 60, commandType: CommandType.StoredProcedure
                    ).ToList();
            }
        }
    }
}
