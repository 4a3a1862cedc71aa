/* Stand-in for the COM class registry (ole32) on a machine that has none: keeps the class
   factories that the stand-in host registers, and creates objects from them for Mono's
   CoCreateInstance. Only the two calls that are made here. */
#include <string.h>

typedef unsigned char GUID[16];
typedef int HRESULT;
/* IUnknown's three slots, then IClassFactory's CreateInstance. */
typedef struct IUnknown { struct Vtbl *vtbl; } IUnknown;
typedef struct Vtbl {
    HRESULT (*QueryInterface)(IUnknown *self, const GUID *iid, void **ppv);
    unsigned (*AddRef)(IUnknown *self);
    unsigned (*Release)(IUnknown *self);
    HRESULT (*CreateInstance)(IUnknown *self, IUnknown *outer, const GUID *iid, void **ppv);
} Vtbl;

#define REGDB_E_CLASSNOTREG ((HRESULT) 0x80040154)
#define E_OUTOFMEMORY ((HRESULT) 0x8007000E)
#define MAX_CLASSES 16

static const GUID IID_IClassFactory =
    { 0x01, 0, 0, 0, 0, 0, 0, 0, 0xC0, 0, 0, 0, 0, 0, 0, 0x46 };
static GUID clsids[MAX_CLASSES];
static IUnknown *factories[MAX_CLASSES];
static int count;

static int find(const GUID *clsid)
{
    for (int i = 0; i < count; i++)
        if (memcmp(clsids[i], clsid, sizeof(GUID)) == 0)
            return i;
    return -1;
}

HRESULT CoRegisterClassObject(const GUID *clsid, IUnknown *factory, unsigned context, unsigned flags, unsigned *cookie)
{
    int i = find(clsid);
    if (i < 0) {
        if (count == MAX_CLASSES)
            return E_OUTOFMEMORY;
        i = count++;
        memcpy(clsids[i], clsid, sizeof(GUID));
    } else {
        factories[i]->vtbl->Release(factories[i]);
    }
    factory->vtbl->AddRef(factory);
    factories[i] = factory;
    *cookie = i + 1;
    return 0;
}

HRESULT CoCreateInstance(const GUID *clsid, IUnknown *outer, unsigned context, const GUID *iid, void **ppv)
{
    IUnknown *factory;
    int i = find(clsid);
    *ppv = 0;
    if (i < 0)
        return REGDB_E_CLASSNOTREG;
    HRESULT hr = factories[i]->vtbl->QueryInterface(factories[i], &IID_IClassFactory, (void **) &factory);
    if (hr < 0)
        return hr;
    hr = factory->vtbl->CreateInstance(factory, outer, iid, ppv);
    factory->vtbl->Release(factory);
    return hr;
}
