using MvvmCross.Commands;
using Amt2k.Core.DotnetStandard.Infra.JsonSerializer;
using Amt2k.Core.DotnetStandard.Infra.Repositories.IpCamera;
using Amt2k.Core.DotnetStandard.Presentation.IpCamera;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// Menu entry for one of the panel's camera slots: reads the camera list and opens the camera
    /// screen on that slot.
    /// </summary>
    public class IpCameraTab : TabOption
    {
        INavigationService _navigationService;
        public IpCameraTab(int index)
        {
            _navigationService = new NavigationService();
            CellDisplayText = $"{Translations.TRANSLATIONS[Translations.IP_CAMERA_RECORDER]} {index + 1}";
            CellIsDescription = true;
            ItemCommand = new MvxCommand(async () =>
            {
                var cameras = await new IpCameraTcpRepository().ReadCameraInfos();
                // A failed read gives an empty list, which the screen can't index.
                if (cameras.Count <= index)
                {
                    new CrossDialogsService().ShowError(WordsAndPhrases.ErroAoCarregarPagina, 3000);
                    return;
                }
                await _navigationService.Navigate<CameraConfigurationViewModel, DetailParameters>(new DetailParameters { Index = index, SerializedObject = new JsonSerializerImpl().SerializeObject(cameras) });
            });
        }
    }
}
