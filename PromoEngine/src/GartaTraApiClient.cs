/*
 * Wraps a REST service reached through one base endpoint. Each public call builds a request with
 * Basic credentials in CreateRequest, sends it synchronously in ExecuteRequest and turns the JSON
 * reply into the requested type. Card detail, voucher lookup and voucher redemption are thin calls
 * over that path, keyed by a barcode inserted as-is into the URL.
 */
using System;
using System.Text;
using RestSharp;
using Newtonsoft.Json;

namespace PromoEngine
{
public class GartaTraApiClient
{
    private readonly RestClient _client;
    private readonly string _username;
    private readonly string _password;

    public GartaTraApiClient(string endpoint, string username, string password)
    {
        _client = new RestClient(endpoint);
        _username = username;
        _password = password;
    }

    private RestRequest CreateRequest(string endpoint, Method method, object body = null)
    {
        var request = new RestRequest(endpoint, method);

        // Credentials are re-encoded on every request; user "u" and password "p" give "u:p" and
        // the header "Basic dTpw".
        string credentials = Convert.ToBase64String(Encoding.ASCII.GetBytes($"{_username}:{_password}"));
        request.AddHeader("Authorization", $"Basic {credentials}");

        if (body != null)
        {
            request.AddJsonBody(body);
        }

        return request;
    }

    public T ExecuteRequest<T>(string endpoint, Method method, object body = null)
    {
        var request = CreateRequest(endpoint, method, body);
        var response = _client.Execute(request);

        // Any non-success reply throws with the status code and body text, so a failed call never
        // reaches deserialization.
        if (!response.IsSuccessful)
        {
            throw new Exception($"Error API: {response.StatusCode} - {response.Content}");
        }

        return JsonConvert.DeserializeObject<T>(response.Content);
    }


    public GartaTraResponse GetCardInfo(string barcode)
    {
        return ExecuteRequest<GartaTraResponse>($"/ipos/card/{barcode}/detail", Method.GET);
    }

    public GartaTraResponse GetVouchers(string barcode)
    {
        return ExecuteRequest<GartaTraResponse>($"/ipos/card/{barcode}/detail", Method.GET);
    }

    public object RedeemVoucher(string barcode, object body)
    {
        return ExecuteRequest<object>($"/ipos/card/{barcode}/voucher", Method.POST, body);
    }
}
}
