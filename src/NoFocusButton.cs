/*
 * Button that never draws the dotted keyboard focus rectangle.
 */
using System.Windows.Forms;

namespace GarriTec
{
	public class NoFocusButton : Button
    {
        protected override bool ShowFocusCues => false;
    }
}
