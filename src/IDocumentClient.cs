/*
 * Lets a type receive a document control so it can set it up.
 */
namespace Torritix.Toad.Interface {
    public interface IDocumentClient {
        void InitializeDocument(IDocumentControl document);
    }
}
