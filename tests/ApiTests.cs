/*
 * Exercises the site's JSON API over HTTP: doctors, categories and the per-patient rows of the
 * emergency contact, past history and additional history forms. Each test inserts fresh patients
 * with Npgsql, so per-patient reads see only its own rows. RoundTrip takes one form through post,
 * get, update, get, delete and get. It builds bodies with Row and numbered field names with Items,
 * and compares whole JSON trees, so any field the server adds, drops or changes fails the test.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Npgsql;
using Xunit;

namespace MvcApplication1.Tests
{
    public class ApiTests
    {
        readonly HttpClient api = Site.Browser();

        /// <summary>A new patient row: no route creates patients.</summary>
        static int NewPatient()
        {
            using var connection = new NpgsqlConnection("Host=127.0.0.1;Database=mars;Username=mars;Password=mars");
            connection.Open();
            // Names are quoted because PostgreSQL folds unquoted names to lower case; RETURNING
            // hands back the new key.
            using var insert = new NpgsqlCommand("INSERT INTO \"Patient\" (\"Name\") VALUES (@name) RETURNING \"PatientId\"", connection);
            insert.Parameters.AddWithValue("name", "test patient");
            return (int)insert.ExecuteScalar();
        }

        async Task<JsonNode> Get(string url)
        {
            var response = await api.GetAsync(url);
            // A missing row still answers 200, and a body of null parses to a null node, which the
            // delete check relies on.
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return JsonNode.Parse(await response.Content.ReadAsStringAsync());
        }

        async Task<HttpResponseMessage> Send(HttpMethod method, string url, JsonNode body = null)
        {
            var request = new HttpRequestMessage(method, url);
            if (body != null)
                request.Content = new StringContent(body.ToJsonString(), Encoding.UTF8, "application/json");
            var response = await api.SendAsync(request);
            Assert.True(response.IsSuccessStatusCode, url + ": " + response.StatusCode);
            return response;
        }

        /// <summary>
        /// Codes get consecutive numbers from seed and texts get their own name plus seed: Row(7,
        /// 1, ["a","b"], ["t"]) is {PatientId:7, a:1, b:2, t:"t 1"}. Seed 100 changes every field,
        /// so the update check sees each one rewritten.
        /// </summary>
        static JsonObject Row(int patientId, int seed, string[] codes, string[] texts)
        {
            var row = new JsonObject { ["PatientId"] = patientId };
            for (int i = 0; i < codes.Length; i++)
                row[codes[i]] = seed + i;
            foreach (var text in texts)
                row[text] = text + " " + seed;
            return row;
        }

        static string[] Items(string prefix, int first, int last)
        {
            // Both ends are included: Items("ah_", 0, 5) gives ah_0 to ah_5, a count of 5 - 0 + 1
            // = 6.
            return Enumerable.Range(first, last - first + 1).Select(i => prefix + i).ToArray();
        }

        /// <summary>Post, get, update, get, delete and get one form's row, through api/{controller}/{verb}{form}{suffix}.</summary>
        async Task RoundTrip(string controller, string form, string suffix, string[] codes, params string[] texts)
        {
            int patient = NewPatient();
            string get = $"api/{controller}/get{form}bypatientId{suffix}?PatientId={patient}";

            var row = Row(patient, 1, codes, texts);
            await Send(HttpMethod.Post, $"api/{controller}/post{form}{suffix}", row);
            // Matching needs the reply to hold exactly these fields, with no Patient navigation or
            // any other extra.
            Assert.True(JsonNode.DeepEquals(row, await Get(get)), form + suffix);

            var changed = Row(patient, 100, codes, texts);
            await Send(HttpMethod.Post, $"api/{controller}/update{form}{suffix}", changed);
            Assert.True(JsonNode.DeepEquals(changed, await Get(get)), form + suffix);

            await Send(HttpMethod.Delete, $"api/{controller}/delete{form}{suffix}?PatientId={patient}");
            Assert.Null(await Get(get));
        }

        [Fact]
        public async Task DoctorsArePostedListedAndDoctorTwoIsGot()
        {
            for (int i = 0; i < 2; i++)
                await Send(HttpMethod.Post, "api/mars/post", new JsonObject { ["Name"] = "Dr Api " + i });

            var all = (await Get("api/mars/getall")).AsArray();
            // Each doctor must serialise to exactly Id and Name, so the object for Dr Api 1 has
            // two members.
            Assert.Contains(all, d => (string)d["Name"] == "Dr Api 1" && d.AsObject().Count == 2);
            var two = all.FirstOrDefault(d => (int)d["Id"] == 2);
            // api/mars/get takes no id and is expected to return the doctor whose Id is 2.
            Assert.True(JsonNode.DeepEquals(two, await Get("api/mars/get")));
        }

        [Fact]
        public async Task CategoriesBelongToTheirPatient()
        {
            int first = NewPatient(), second = NewPatient();
            // The category comes from query parameters rather than a body, and the reply names its
            // new key returnCategoryId.
            var posted = await Send(HttpMethod.Post, $"api/Categoryapi/postcategory?Name=Eyes&PatientId={first}");
            int id = (int)JsonNode.Parse(await posted.Content.ReadAsStringAsync())["returnCategoryId"];
            await Send(HttpMethod.Post, $"api/Categoryapi/postcategory?Name=Teeth&PatientId={second}");

            var expected = new JsonArray(new JsonObject { ["CategoryId"] = id, ["Name"] = "Eyes", ["PatientId"] = first });
            // The second patient's Teeth must not appear, because this query filters by PatientId.
            Assert.True(JsonNode.DeepEquals(expected, await Get($"api/Categoryapi/getcategorybypatientid?PatientId={first}")));

            await Send(HttpMethod.Post, "api/Categoryapi/updatecategory", new JsonObject { ["CategoryId"] = id, ["Name"] = "Ears", ["PatientId"] = first });
            var all = (await Get("api/Categoryapi/getcategories")).AsArray();
            Assert.Contains(all, c => (int)c["CategoryId"] == id && (string)c["Name"] == "Ears");
            // getcategories spans all patients, so the second patient's category is listed too.
            Assert.Contains(all, c => (int)c["PatientId"] == second);

            // This delete is a GET with CategoryId in the query, unlike the form deletes.
            await Send(HttpMethod.Get, $"api/Categoryapi/deletecategory?CategoryId={id}");
            Assert.Empty((await Get($"api/Categoryapi/getcategorybypatientid?PatientId={first}")).AsArray());
        }

        [Fact]
        public async Task EmergencyContactRoundTrip()
        {
            // This form has no integer fields, so codes is empty and all five fields are text.
            await RoundTrip("emergencycontactsapi", "emergencycontact", "", new string[0], "Name_EC", "Address_EC", "Relation_EC", "Home_Phone_EC", "Mob_EC");

            // a number with a leading zero, and a mobile number longer than an int holds
            int patient = NewPatient();
            await Send(HttpMethod.Post, "api/emergencycontactsapi/postemergencycontact",
                new JsonObject { ["PatientId"] = patient, ["Home_Phone_EC"] = "0421234567", ["Mob_EC"] = "03001234567" });
            var contact = await Get($"api/emergencycontactsapi/getemergencycontactbypatientId?PatientId={patient}");
            // Reading both back as strings shows they are kept as text: a number would lose the 0
            // of 0421234567, and 3001234567 is above int's 2147483647.
            Assert.Equal("0421234567", (string)contact["Home_Phone_EC"]);
            Assert.Equal("03001234567", (string)contact["Mob_EC"]);
        }

        [Fact]
        public async Task PastHistoryRoundTripOfEachForm()
        {
            await RoundTrip("pasthistorysapi", "pasthistory", "", new[] { "Medical_Problems_PH", "Psychological_Disorders_PH", "Infections_PH" },
                "Laser_treatment_PH", "Fractures_PH", "Dislocation_PH", "Tattoos_PH", "Makeup_procedures_PH",
                "Immunosuppressive_Medication_PH", "Surgeries_PH", "Trauma_PH", "Drug_Abuse_PH");
            // Suffixed forms number their fields. Form one has integers ph_1 to ph_32 and text
            // ph_33; forms two and three have 18 integers and a 19th text field.
            await RoundTrip("pasthistorysapi", "pasthistory", "one", Items("ph_", 1, 32), "ph_33");
            await RoundTrip("pasthistorysapi", "pasthistory", "two", Items("ph2_", 1, 18), "ph2_19");
            await RoundTrip("pasthistorysapi", "pasthistory", "three", Items("ph0_", 1, 18), "ph0_19");
        }

        [Fact]
        public async Task AdditionalHistoryRoundTripOfEachForm()
        {
            // These are MP_DB_AH's fields, and the suffix one form uses MP_DB_AH1's ah_0 to ah_6.
            await RoundTrip("additionalhistorysapi", "additionalhistory", "", new[] { "Vaccination_AH" }, "Family_AH");
            await RoundTrip("additionalhistorysapi", "additionalhistory", "one", Items("ah_", 0, 5), "ah_6");
        }
    }
}
