/*
 * Extends UsunOgraniczenieWydatkowDlaKategoriiEventArgs with a list of vOgraniczenie, passing null
 * as the base constructor's second argument so only the related data and the year reach the base.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.EventArgsDlaEncji
{
    public class UsunOgraniczeniaWydatkowWRokuEventArgs : UsunOgraniczenieWydatkowDlaKategoriiEventArgs
    {
        public List<vOgraniczenie> OgraniczeniaWRoku { get; private set; }

        public UsunOgraniczeniaWydatkowWRokuEventArgs(
            List<vOgraniczenie> ograniczeniaWRoku,
            DanePowiazaneZOgraniczeniem danePowiazaneZOgraniczeniem,
            int rok) : base(danePowiazaneZOgraniczeniem, null, rok)
        {
            OgraniczeniaWRoku = ograniczeniaWRoku;
        }

    }
}
