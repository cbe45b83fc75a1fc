using System;
using System.Windows.Forms;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.UserInterface
{
	/// <summary> 
	/// Form caption customization event handler.
	/// </summary>
	/// <param name="sender">The <see cref="CaptionController"/> invoking the handler.</param>
	/// <param name="form">The <see cref="Form"/> to which the caption applies.</param>
	/// <param name="proposedCaption">The proposed caption.</param>
	/// <returns>The <see cref="String"/> value of the caption to apply.</returns>
	public delegate string CustomizeCaptionEventHandler(CaptionController sender, Form form, string proposedCaption);
}
