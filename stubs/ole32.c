/*
 * Stand-in for the Windows COM runtime and the graphics application that registers the import
 * filter class: Mono calls CoCreateInstance here, and this file makes a small filter object whose
 * dual-interface vtable answers Reset, Finish, HasDialog and ShowDialog. Not the real host.
 * Build: cc -shared -fPIC -o stubs/libole32.so stubs/ole32.c
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef int32_t HRESULT;
typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;

#define S_OK 0
#define E_NOTIMPL ((HRESULT)0x80004001)
#define E_NOINTERFACE ((HRESULT)0x80004002)
#define E_UNEXPECTED ((HRESULT)0x8000FFFF)
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)

static const GUID CLSID_Filter = {0x2FBA0050, 0xB5E2, 0xC3B0, {0x41, 0x2E, 0xC8, 0x43, 0xC1, 0x6B, 0xAF, 0xDB}};
static const GUID IIDs[] = {
    {0x00000000, 0x0000, 0x0000, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}}, /* IUnknown */
    {0x00020400, 0x0000, 0x0000, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}}, /* IDispatch */
    {0x75C14B0A, 0x2DAE, 0x4713, {0x9E, 0x41, 0xB4, 0x90, 0xE6, 0x61, 0x3C, 0x41}}, /* ICorelImportFilter */
    {0x11D5B0A1, 0x8BED, 0x4B50, {0x98, 0x8F, 0x54, 0x6D, 0x57, 0x15, 0xB5, 0x45}}, /* ImportFilter */
};

typedef struct Filter { void **vtbl; uint32_t refs; int started; } Filter;

static void log_call(const char *line)
{
    const char *path = getenv("IMPORT_FILTER_LOG");
    FILE *f = path ? fopen(path, "a") : NULL;
    if (f) { fprintf(f, "%s\n", line); fclose(f); }
}

static uint32_t AddRef(Filter *self) { return ++self->refs; }

static uint32_t Release(Filter *self)
{
    uint32_t refs = --self->refs;
    if (refs == 0) free(self);
    return refs;
}

static HRESULT QueryInterface(Filter *self, const GUID *iid, void **out)
{
    for (size_t i = 0; i < sizeof IIDs / sizeof IIDs[0]; i++)
        if (memcmp(iid, &IIDs[i], sizeof(GUID)) == 0) { AddRef(self); *out = self; return S_OK; }
    *out = NULL;
    return E_NOINTERFACE;
}

static HRESULT NotImpl(void) { return E_NOTIMPL; }

static HRESULT Reset(Filter *self) { log_call("Reset"); self->started = 1; return S_OK; }

static HRESULT Finish(Filter *self)
{
    log_call("Finish");
    if (!self->started) return E_UNEXPECTED;
    self->started = 0;
    return S_OK;
}

/* The setting as a VARIANT_BOOL: -1 true, 0 false. */
static int16_t has_dialog(void)
{
    const char *setting = getenv("IMPORT_FILTER_DIALOG");
    return setting && strcmp(setting, "1") == 0 ? -1 : 0;
}

static HRESULT get_HasDialog(Filter *self, int16_t *out) { log_call("HasDialog"); *out = has_dialog(); return S_OK; }

static HRESULT ShowDialog(Filter *self, int32_t hWnd, int16_t *out)
{
    char line[32];
    snprintf(line, sizeof line, "ShowDialog %d", hWnd);
    log_call(line);
    *out = has_dialog(); /* no window here: "showing" the dialog is the log line */
    return S_OK;
}

static void *vtbl[] = {QueryInterface, AddRef, Release, NotImpl, NotImpl, NotImpl, NotImpl,
                       Reset, Finish, get_HasDialog, ShowDialog};

HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t ctx, const GUID *iid, void **out)
{
    *out = NULL;
    if (memcmp(clsid, &CLSID_Filter, sizeof(GUID)) != 0) return REGDB_E_CLASSNOTREG;
    Filter *self = calloc(1, sizeof(Filter));
    self->vtbl = vtbl;
    AddRef(self);
    HRESULT hr = QueryInterface(self, iid, out);
    Release(self);
    return hr;
}
