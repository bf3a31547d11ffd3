/* Stand-in for the Windows COM library ole32, as far as Mono calls it to create a COM object
   (Activator.CreateInstance of Type.GetTypeFromCLSID). Only the keyboard-security component
   that ApplicationProvider.IsActiveXRegistered probes is registered here: its CLSID gives a
   minimal IUnknown object, any other CLSID gives REGDB_E_CLASSNOTREG. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef int32_t HRESULT;
typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;

#define S_OK                  ((HRESULT)0)
#define E_NOINTERFACE         ((HRESULT)0x80004002)
#define E_POINTER             ((HRESULT)0x80004003)
#define E_OUTOFMEMORY         ((HRESULT)0x8007000E)
#define CLASS_E_NOAGGREGATION ((HRESULT)0x80040110)
#define REGDB_E_CLASSNOTREG   ((HRESULT)0x80040154)

static const GUID CLSID_KeyboardSecurity =
	{ 0x6CE20149, 0xABE3, 0x462E, { 0xA1, 0xB4, 0x5B, 0x54, 0x99, 0x71, 0xAA, 0x38 } };
static const GUID IID_IUnknown =
	{ 0x00000000, 0x0000, 0x0000, { 0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46 } };

typedef struct Unknown Unknown;
typedef struct {
	HRESULT  (*QueryInterface)(Unknown *self, const GUID *iid, void **out);
	uint32_t (*AddRef)(Unknown *self);
	uint32_t (*Release)(Unknown *self);
} UnknownVtbl;
struct Unknown {
	const UnknownVtbl *vtbl;
	uint32_t refs;
};

static uint32_t unknown_AddRef(Unknown *self)
{
	return __atomic_add_fetch(&self->refs, 1, __ATOMIC_SEQ_CST);
}

static uint32_t unknown_Release(Unknown *self)
{
	uint32_t refs = __atomic_sub_fetch(&self->refs, 1, __ATOMIC_SEQ_CST);
	if (refs == 0)
		free(self);
	return refs;
}

static HRESULT unknown_QueryInterface(Unknown *self, const GUID *iid, void **out)
{
	if (out == NULL)
		return E_POINTER;
	*out = NULL;
	if (iid == NULL || memcmp(iid, &IID_IUnknown, sizeof(GUID)) != 0)
		return E_NOINTERFACE;
	unknown_AddRef(self);
	*out = self;
	return S_OK;
}

static const UnknownVtbl unknown_vtbl = { unknown_QueryInterface, unknown_AddRef, unknown_Release };

HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t clsctx, const GUID *iid, void **out)
{
	Unknown *obj;
	HRESULT hr;

	(void)clsctx;
	if (out == NULL || clsid == NULL)
		return E_POINTER;
	*out = NULL;
	if (memcmp(clsid, &CLSID_KeyboardSecurity, sizeof(GUID)) != 0)
		return REGDB_E_CLASSNOTREG;
	if (outer != NULL)
		return CLASS_E_NOAGGREGATION;
	obj = malloc(sizeof(Unknown));
	if (obj == NULL)
		return E_OUTOFMEMORY;
	obj->vtbl = &unknown_vtbl;
	obj->refs = 1;
	hr = unknown_QueryInterface(obj, iid, out);
	unknown_Release(obj);
	return hr;
}
