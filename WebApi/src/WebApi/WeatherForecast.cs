/*
 * Holds one weather sample. TemperatureF truncates the conversion, so 20°C gives 32 + 35 = 67.
 */
namespace WebApi
{
    public class WeatherForecast
    {
        public DateOnly Date { get; set; }
        public int TemperatureC { get; set; }

        public int TemperatureF => 32 + (int)(TemperatureC / 0.5556);

        public string? Summary { get; set; }
    }
}
