// Stand-in for Serenity.Extensions' next-number request and response.
using Serenity.Services;

namespace Serenity.Extensions
{
    public class GetNextNumberRequest : ServiceRequest
    {
        public string Prefix { get; set; }
        public int Length { get; set; }
    }

    public class GetNextNumberResponse : ServiceResponse
    {
        public long Number { get; set; }
        public string Serial { get; set; }
    }
}
