/*
 * Wraps a native document pointer; View.SetDocument passes it back to the engine.
 */
namespace PellaRel.Platform;

public partial class Document {
    private unsafe PellaRel.API.Document* DocumentImpl_;
    internal unsafe Document(PellaRel.API.Document* implObject) {
        DocumentImpl_ = implObject;
    }
    internal unsafe PellaRel.API.Document* GetImpl() {
        return DocumentImpl_;
    }
}
