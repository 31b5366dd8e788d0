/*
 * Attachment folder plus a progress sink: UstawProgress sets the maximum and ZwiekszProgress
 * advances it, naming the file.
 */
namespace DralaVel.FinanseDomowe2.BLL.Zalaczniki
{
    public interface IKatalogowanieZalacznikow
    {
        string FolderZZalacznikami { get; }

        void UstawProgress(int max);

        void ZwiekszProgress(string plik);
    }
}
