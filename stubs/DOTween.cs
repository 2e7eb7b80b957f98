// Stand-in for the DOTween plug-in: Customization.cs names its namespace and uses nothing of it.
namespace DG.Tweening
{
}
