
/*
 * An interface letting an implementer expose its CaptionController to callers.
 */
namespace TalvoNix.UserInterface
{
    public interface ICaptionController
    {
        CaptionController CaptionController { get; }
    }
}
