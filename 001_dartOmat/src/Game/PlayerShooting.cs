/*
 * Declares the steps a player's shooting offers: scoring on a player control, reset, start with a
 * score value, and ready for checkout.
 */
using System.Windows.Forms;

using dartOmat.Controls;

namespace dartOmat.Game
{
    internal interface PlayerShooting
    {
        void ShootingScore(UserControlPlayer userControl);

        void Reset(PlayerAdministration playerAdministration);

        void Start(object scoreValue);

        void Ready(ListView.ListViewItemCollection listViewCheckOutItems, PlayerAdministration playerAdministration);
    }
}
