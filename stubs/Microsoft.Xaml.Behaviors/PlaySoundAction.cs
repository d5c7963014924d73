// Stand-in for the WPF behaviors package, which no registry here serves: the one class that this project
// uses (the preloader only creates it).
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
