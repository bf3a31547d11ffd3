/* Stand-in for the personal-data security agent SDK (Lib\Components\AOS\aossdk.dll) that
   Components/AOS.cs imports. It does no security work: it keeps the modes it is given (UI,
   sync) and whether it was started, and answers the start and stop calls by that state. */
#include <stdint.h>
#include <pthread.h>

typedef int32_t BOOL;

/* Error codes written to pdwErrorCode by Aossdk_StartAosSDKA. */
#define AOSSDK_OK               0
#define AOSSDK_ALREADY_STARTED  1
#define AOSSDK_INVALID_ARGUMENT 2

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static int32_t mode_ui;
static BOOL mode_async;
static BOOL started;

void Aossdk_SetModeUI(int32_t nModeUI)
{
	pthread_mutex_lock(&lock);
	mode_ui = nModeUI;
	pthread_mutex_unlock(&lock);
}

void Aossdk_SetModeAsync(BOOL bAsync)
{
	pthread_mutex_lock(&lock);
	mode_async = bAsync != 0;
	pthread_mutex_unlock(&lock);
}

BOOL Aossdk_StartAosSDKA(const char *szPidList, const char *szUniqueKey, int32_t hWnd, int32_t *pdwErrorCode)
{
	int32_t err = AOSSDK_OK;

	(void)hWnd;
	pthread_mutex_lock(&lock);
	if (szPidList == NULL || *szPidList == '\0' || szUniqueKey == NULL || *szUniqueKey == '\0')
		err = AOSSDK_INVALID_ARGUMENT;
	else if (started)
		err = AOSSDK_ALREADY_STARTED;
	else
		started = 1;
	pthread_mutex_unlock(&lock);
	if (pdwErrorCode != NULL)
		*pdwErrorCode = err;
	return err == AOSSDK_OK;
}

BOOL Aossdk_TerminatePdA(int32_t dwServiceCode, const char *szItem)
{
	BOOL was_started;

	(void)dwServiceCode;
	(void)szItem;
	pthread_mutex_lock(&lock);
	was_started = started;
	started = 0;
	pthread_mutex_unlock(&lock);
	return was_started;
}
