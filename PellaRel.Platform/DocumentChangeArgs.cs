/*
 * Carries a document-change notice from the native engine to EventListener.OnDocumentModified.
 */
namespace PellaRel.Platform;

public partial class DocumentChangeArgs {
    private unsafe PellaRel.API.DocumentChangeArgs* DocumentChangeArgsImpl_;
    internal unsafe DocumentChangeArgs(PellaRel.API.DocumentChangeArgs* implObject) {
        DocumentChangeArgsImpl_ = implObject;
    }
}
