/*
 * Turns a DevExpress pivot grid's layout into a text string and back, so a layout can be kept as
 * text and later applied to a grid. Saving writes the layout to a memory stream and reads it out
 * as text, and restoring encodes the text as UTF-8 and loads it.
 */
using System.IO;
using System.Text;

using DevExpress.XtraPivotGrid;

namespace DralaVel.Okna.ObslugaPivotGrida {
    public static class PivotGridControlExt {

        #region SerializujUstawieniaGrida

        /// <summary>
        /// A null grid gives null, not an empty string.
        /// </summary>
        public static string SerializujUstawieniaGrida(PivotGridControl pivotGrid) {
            if(pivotGrid == null)
                return null;

            MemoryStream str = null;
            try {
                str = new MemoryStream();
                pivotGrid.SaveLayoutToStream(str, pivotGrid.OptionsLayout);
                // Writing leaves the position at the end, so without this rewind ReadToEnd would
                // return an empty string.
                str.Position = 0;
                using(var sr = new StreamReader(str))
                    return sr.ReadToEnd();
            } finally {
                if(str != null)
                    str.Dispose();
            }
        }

        #endregion

        #region DeserializujIUstawUstawieniaGrida

        public static void DeserializujIUstawUstawieniaGrida(PivotGridControl pivotGrid, string zserializowaneUstawienia) {

            // Null, empty or whitespace-only text, or a null grid, leaves the grid unchanged.
            if(string.IsNullOrWhiteSpace(zserializowaneUstawienia) || (pivotGrid == null))
                return;

            using(var str = new MemoryStream(Encoding.UTF8.GetBytes(zserializowaneUstawienia))) {
                str.Position = 0;
                pivotGrid.RestoreLayoutFromStream(str);
            }
        }
        #endregion
    }
}
