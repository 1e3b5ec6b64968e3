// Stand-in for the unpublished GallaTor framework.
using System;

namespace GallaTor.Hosting;

public class DIMissingInitialisationException : Exception {
    public static void ThrowIfNull(object? value) {
        if (value is null) {
            throw new DIMissingInitialisationException();
        }
    }
}
