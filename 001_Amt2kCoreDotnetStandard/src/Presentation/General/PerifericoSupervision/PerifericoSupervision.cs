// KeypadsConfigViewModel imports this namespace; nothing of the keypad menu lives here.
namespace Amt2k.Core.DotnetStandard.Presentation.General.PerifericoSupervision
{
}
