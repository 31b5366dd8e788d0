/*
 * Declares an empty abstract base class that BazaDanychSQLite derives from.
 */
#region Usings

using System.Drawing.Imaging;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Interfejsy;

#endregion

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
	public abstract class BazaDanych
	{
	}
}
