/*
 * Declares a method that returns an MSAL public client application for a given application ID.
 */
using Microsoft.Identity.Client;

namespace SmartConference.Services
{
    public interface IPlatform
    {
        IPublicClientApplication GetIdentityClient(string applicationId);
    }
}
