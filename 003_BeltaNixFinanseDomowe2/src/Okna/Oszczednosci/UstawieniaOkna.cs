/*
 * Plain holder of three string properties, each null until assigned.
 */
namespace BeltaNix.FinanseDomowe2.Okna.Oszczednosci {
    public class UstawieniaOkna {
        public string NullText { get; set; }
        public string Text { get; set; }
        public string GroupControlText { get; set; }
    }
}
