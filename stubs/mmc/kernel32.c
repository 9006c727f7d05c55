/*
 * Stand-in for the Windows raw-volume call (kernel32 CreateFile) and the printer's MMC card.
 *
 * MMCAccess opens the card as "\\.\<letter>:". This library maps that name to the card image
 * file <letter>.img in the folder named by MMC_CARD_DIR (the current folder when it is unset)
 * and opens it with the mode, access and share values the code passes (they arrive as the .NET
 * enum values). Mono's FileStream only takes handles the runtime opened itself, so the file is
 * opened through System.IO.File.Open inside the running runtime, and the handle is taken from
 * the FileStream's SafeFileHandle, which is then marked invalid so that it does not close it.
 * A missing image gives an invalid handle (-1), as a missing card does.
 *
 * The program's App.config maps the kernel32.dll import to this library. Build:
 *   gcc -shared -fPIC $(pkg-config --cflags mono-2) -o libkernel32.so kernel32.c
 * (the mono symbols resolve against the running runtime).
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdint.h>
#include <unistd.h>
#include <mono/jit/jit.h>
#include <mono/metadata/object.h>
#include <mono/metadata/class.h>

#define INVALID_HANDLE ((void *)(intptr_t)-1)

static MonoMethod *find_method(MonoClass *klass, const char *name, int nargs)
{
    for (; klass != NULL; klass = mono_class_get_parent(klass)) {
        MonoMethod *method = mono_class_get_method_from_name(klass, name, nargs);
        if (method != NULL)
            return method;
    }
    return NULL;
}

void *CreateFile(const char *fileName, uint32_t desiredAccess, uint32_t share, void *security,
                 uint32_t mode, uint32_t attributes, void *templateFile)
{
    /* "\\.\E:" names drive E. */
    size_t length = strlen(fileName);
    if (length < 2 || fileName[length - 1] != ':')
        return INVALID_HANDLE;
    const char *dir = getenv("MMC_CARD_DIR");
    char path[4096];
    snprintf(path, sizeof path, "%s/%c.img", dir != NULL && *dir ? dir : ".", fileName[length - 2]);
    if (access(path, F_OK) != 0)
        return INVALID_HANDLE;

    MonoDomain *domain = mono_domain_get();
    MonoClass *fileClass = mono_class_from_name(mono_get_corlib(), "System.IO", "File");
    /* File.Open(string path, FileMode mode, FileAccess access, FileShare share) */
    MonoMethod *open = mono_class_get_method_from_name(fileClass, "Open", 4);
    if (open == NULL)
        return INVALID_HANDLE;

    int32_t fileMode = (int32_t)mode, fileAccess = (int32_t)desiredAccess, fileShare = (int32_t)share;
    void *args[4] = { mono_string_new(domain, path), &fileMode, &fileAccess, &fileShare };
    MonoObject *exception = NULL;
    MonoObject *stream = mono_runtime_invoke(open, NULL, args, &exception);
    if (exception != NULL || stream == NULL)
        return INVALID_HANDLE;

    MonoMethod *getHandle = find_method(mono_object_get_class(stream), "get_SafeFileHandle", 0);
    MonoObject *safeHandle = mono_runtime_invoke(getHandle, stream, NULL, &exception);
    if (exception != NULL || safeHandle == NULL)
        return INVALID_HANDLE;
    MonoClass *safeHandleClass = mono_object_get_class(safeHandle);
    MonoObject *boxed = mono_runtime_invoke(find_method(safeHandleClass, "DangerousGetHandle", 0), safeHandle, NULL, &exception);
    if (exception != NULL)
        return INVALID_HANDLE;
    void *handle = *(void **)mono_object_unbox(boxed);
    mono_runtime_invoke(find_method(safeHandleClass, "SetHandleAsInvalid", 0), safeHandle, NULL, &exception);
    return handle;
}
