// Stand-in for the unpublished GallaTor framework; Microsoft Word is not on these machines and is not driven.
using GallaTor.Objets.Core;

namespace GallaTor.Objets.Editions;

public abstract class BaseWordInteropDocument<TEntity>(int nombreExemplaires) where TEntity : BaseEntity {
    public int NombreExemplaires { get; } = nombreExemplaires;

    protected abstract bool WaitOnEmptyPrintPool { get; }

    protected abstract int WaitDuration { get; }

    protected abstract int MaxWaitDuration { get; }
}
