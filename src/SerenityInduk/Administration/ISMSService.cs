/*
 * Declares a contract that sends text to a phone number, tagged with a reason.
 */
using Microsoft.Extensions.Configuration;
using Serenity.Abstractions;

namespace SerenityInduk.Administration
{
    public interface ISMSService
    {
        void Send(string phoneNumber, string text, string reason);
    }
}
