/*
 * Declares an awaitable microphone permission check and a method that receives a granted or denied
 * result.
 */
using System.Threading.Tasks;

namespace SmartConference.Services
{
    public interface IMicrophoneService
    {
        Task<bool> GetPermissionAsync();
        void OnRequestPermissionResult(bool isGranted);
    }
}
