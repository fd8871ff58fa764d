using System.Text.RegularExpressions;
using System.Xml.Linq;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>One browser session (its own cookies) on the started form: the page it last got, its
/// fields as the page would post them, and the posts of its buttons.</summary>
public class Browser
{
   public const string Caller = "http://127.0.0.1/caller";
   static readonly string Url = "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("PORT") ?? "8080") + "/pccorredor.aspx?";
   readonly HttpClient http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });
   string query = "";
   public HttpResponseMessage Response;
   public string Html = "";
   public Dictionary<string, string> Fields = new();

   public Browser Open(string query, string caller = null)
   {
      this.query = query;
      var request = new HttpRequestMessage(HttpMethod.Get, Url + query);
      if (caller != null)
         request.Headers.Referrer = new Uri(caller);
      return Send(request);
   }

   /// <summary>Posts the form with its event, after setting the given fields ("" unchecks a box).</summary>
   public Browser Post(string eventName, params (string Name, string Value)[] values)
   {
      Fields["_EventName"] = eventName;
      foreach (var (name, value) in values)
         Fields[name] = value;
      return Send(new HttpRequestMessage(HttpMethod.Post, Url + query) { Content = new FormUrlEncodedContent(Fields) });
   }

   Browser Send(HttpRequestMessage request)
   {
      Response = http.Send(request);
      Html = Response.Content.ReadAsStringAsync().Result;
      Fields = new();
      foreach (Match m in Regex.Matches(Html, "<input type=\"(\\w+)\" name=\"(\\w+)\"[^>]*? value=\"([^\"]*)\"([^>]*)>"))
         if (m.Groups[1].Value != "checkbox" || m.Groups[4].Value.Contains("checked"))
            Fields[m.Groups[2].Value] = System.Net.WebUtility.HtmlDecode(m.Groups[3].Value);
      return this;
   }

   public int Status => (int)Response.StatusCode;

   public string Location => Response.Headers.Location?.ToString();

   /// <summary>The attribute inputs (edits and check boxes) of the form.</summary>
   public List<string> Inputs => Regex.Matches(Html, "<input type=\"(text|checkbox)\"[^>]*>").Select(m => m.Value).ToList();

   public string Tag(string id) => Regex.Match(Html, "<[^>]* id=\"" + id + "\"[^>]*>").Value;

   /// <summary>The messages on the page, each as "FIELD: text".</summary>
   public List<string> Messages => Regex.Matches(Html, "data-att=\"(\\w*)\">([^<]*)<").Select(m => m.Groups[1].Value + ": " + System.Net.WebUtility.HtmlDecode(m.Groups[2].Value)).ToList();
}

/// <summary>The form's database, through the connection string of src/web.config.</summary>
public static class Db
{
   static readonly string ConnectionString = XDocument.Load(Path.Combine(Root(), "src", "web.config"))
      .Descendants("add").First(e => (string)e.Attribute("name") == "DEFAULT").Attribute("connectionString").Value;

   static string Root()
   {
      var dir = new DirectoryInfo(AppContext.BaseDirectory);
      while (!File.Exists(Path.Combine(dir.FullName, "pccorredor.csproj")))
         dir = dir.Parent;
      return dir.FullName;
   }

   public static NpgsqlConnection Open()
   {
      var connection = new NpgsqlConnection(ConnectionString);
      connection.Open();
      return connection;
   }

   /// <summary>Runs sql with $1, $2… as the values, and gives the first column of the first row.</summary>
   public static object Scalar(string sql, params object[] values)
   {
      using var connection = Open();
      return Scalar(connection, sql, values);
   }

   public static object Scalar(NpgsqlConnection connection, string sql, params object[] values)
   {
      using var command = new NpgsqlCommand(sql, connection);
      foreach (var value in values)
         command.Parameters.Add(new NpgsqlParameter { Value = value });
      return command.ExecuteScalar();
   }

   /// <summary>A broker with only its key and code, with no other row pointing at it.</summary>
   public static void Broker(long id, string codigo = null)
   {
      Gone(id);
      Scalar("INSERT INTO PCCorredor (PCCorredorId, CorredorCodigo) VALUES ($1, $2)", id, (object)codigo ?? DBNull.Value);
   }

   public static void Gone(long id)
   {
      foreach (var table in new[] { "CrearCorredor", "ContratanteCorredor", "PCCorredorSecUser", "PCCorredor" })
         Scalar("DELETE FROM " + table + " WHERE PCCorredorId = $1", id);
   }

   public static string Codigo(long id) => Scalar("SELECT CorredorCodigo FROM PCCorredor WHERE PCCorredorId = $1", id) as string;

   public static bool Exists(long id) => Scalar("SELECT 1 FROM PCCorredor WHERE PCCorredorId = $1", id) != null;
}
