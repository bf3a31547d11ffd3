/* Stand-in for the browser/transaction security agent SDK (Lib\Components\ASTx\StSdkEx.dll)
   that Components/ASTx.cs imports, with the entry points its wrapper methods call. It does no
   security work: it keeps the agent's state (installed, initialized, options, running
   functions, keyboard part started) and answers each call by that state with the SDK's codes.
   Strings are UTF-16, as Mono passes CharSet.Unicode. The event callback is only kept. */
#include <stdint.h>
#include <string.h>
#include <pthread.h>

typedef uint16_t WCHAR;
typedef int32_t (*EventCallback)(int32_t lCode, intptr_t lParam, int32_t lParamSize);
typedef int32_t (*AksdkCallback)(int32_t lCode, intptr_t lParam);

#define ERROR_SUCCESS                  0u
#define ERROR_ALREADY_INSTALLED        0x32A41006u
#define ERROR_PRODUCT_NOT_INSTALLED    0x32A4100Fu
#define ERROR_FUNCTION_FAILED          0x32A41018u
#define ERROR_FUNCTION_NOT_RUNNING     0x32A4101Au
#define ERROR_FUNCTION_ALREADY_STARTED 0x32A4101Bu
#define ERROR_FUNCTION_ALREADY_STOPPED 0x32A4100Cu

#define UI_MODE_SHOW   1u
#define UI_MODE_HIDE   2u
#define ENV_OPTION_MAX 11u
#define OPTION_LEN     32
#define FUNC_ALL       (0x0004u | 0x0080u | 0x8000u)
#define SUBFUNC_ALL    (0x0001u | 0x0002u | 0x0008u)

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static int installed, initialized, mkd_initialized;
static uint32_t running_funcs, pb_subfuncs;
static EventCallback event_callback;
static WCHAR env_options[ENV_OPTION_MAX + 1][OPTION_LEN + 1];

static size_t wlen(const WCHAR *s)
{
	size_t n = 0;
	if (s != NULL)
		while (s[n] != 0)
			n++;
	return n;
}

/* One known function code, or 0. */
static uint32_t func_code(uint32_t dwFuncCode)
{
	return (dwFuncCode & FUNC_ALL) == dwFuncCode && (dwFuncCode & (dwFuncCode - 1)) == 0 ? dwFuncCode : 0;
}

uint32_t StSdkEx_3(void)
{
	uint32_t ret;
	pthread_mutex_lock(&lock);
	ret = installed ? ERROR_ALREADY_INSTALLED : ERROR_PRODUCT_NOT_INSTALLED;
	pthread_mutex_unlock(&lock);
	return ret;
}

/* StSdkEx_InstallW: installs (or updates) the agent from the master URL. */
uint32_t StSdkEx_4_W(uint32_t dwUIMode, void *hWnd, const WCHAR *szCustomMasterURL)
{
	(void)hWnd;
	if ((dwUIMode != UI_MODE_SHOW && dwUIMode != UI_MODE_HIDE) || wlen(szCustomMasterURL) == 0)
		return ERROR_FUNCTION_FAILED;
	pthread_mutex_lock(&lock);
	installed = 1;
	pthread_mutex_unlock(&lock);
	return ERROR_SUCCESS;
}

/* StSdkEx_SetEnvOptionW */
uint32_t StSdkEx_16_W(uint32_t dwEnvOption, const WCHAR *szValue)
{
	size_t n = wlen(szValue);
	if (dwEnvOption == 0 || dwEnvOption > ENV_OPTION_MAX || n == 0 || n > OPTION_LEN)
		return ERROR_FUNCTION_FAILED;
	pthread_mutex_lock(&lock);
	memcpy(env_options[dwEnvOption], szValue, (n + 1) * sizeof(WCHAR));
	pthread_mutex_unlock(&lock);
	return ERROR_SUCCESS;
}

/* StSdkEx_SetEventCallback */
uint32_t StSdkEx_9(EventCallback fnCallback)
{
	if (fnCallback == NULL)
		return ERROR_FUNCTION_FAILED;
	pthread_mutex_lock(&lock);
	event_callback = fnCallback;
	pthread_mutex_unlock(&lock);
	return ERROR_SUCCESS;
}

/* StSdkEx_Initialize */
uint32_t StSdkEx_1(void)
{
	uint32_t ret = ERROR_SUCCESS;
	pthread_mutex_lock(&lock);
	if (!installed)
		ret = ERROR_PRODUCT_NOT_INSTALLED;
	else if (initialized)
		ret = ERROR_FUNCTION_ALREADY_STARTED;
	else
		initialized = 1;
	pthread_mutex_unlock(&lock);
	return ret;
}

/* StSdkEx_PBSetActivateSubFunc: sub-functions of PB, set before PB starts. */
uint32_t StSdkEx_8(uint32_t dwSubFunc)
{
	uint32_t ret = ERROR_SUCCESS;
	pthread_mutex_lock(&lock);
	if (!initialized || dwSubFunc == 0 || (dwSubFunc & SUBFUNC_ALL) != dwSubFunc)
		ret = ERROR_FUNCTION_FAILED;
	else
		pb_subfuncs = dwSubFunc;
	pthread_mutex_unlock(&lock);
	return ret;
}

/* StSdkEx_StartFuncW */
uint32_t StSdkEx_6_W(const WCHAR *szCustomerID, uint32_t dwFuncCode, const WCHAR *szCustomPolicyURL)
{
	uint32_t ret = ERROR_SUCCESS, func = func_code(dwFuncCode);
	(void)szCustomPolicyURL;
	pthread_mutex_lock(&lock);
	if (!initialized || wlen(szCustomerID) == 0 || func == 0)
		ret = ERROR_FUNCTION_FAILED;
	else if (running_funcs & func)
		ret = ERROR_FUNCTION_ALREADY_STARTED;
	else
		running_funcs |= func;
	pthread_mutex_unlock(&lock);
	return ret;
}

/* StSdkEx_IsRunningFuncW */
uint32_t StSdkEx_5_W(const WCHAR *szCustomerID, uint32_t dwFuncCode)
{
	uint32_t ret, func = func_code(dwFuncCode);
	pthread_mutex_lock(&lock);
	if (!initialized || wlen(szCustomerID) == 0 || func == 0)
		ret = ERROR_FUNCTION_FAILED;
	else
		ret = (running_funcs & func) ? ERROR_SUCCESS : ERROR_FUNCTION_NOT_RUNNING;
	pthread_mutex_unlock(&lock);
	return ret;
}

/* StSdkEx_MkdInitializeW: starts the keyboard protection part. */
uint32_t StSdkEx_A_8(const WCHAR *szCustomerID, int32_t nInitMode, AksdkCallback fnCallback)
{
	uint32_t ret = ERROR_SUCCESS;
	(void)nInitMode;
	(void)fnCallback;
	pthread_mutex_lock(&lock);
	if (!installed || wlen(szCustomerID) == 0)
		ret = installed ? ERROR_FUNCTION_FAILED : ERROR_PRODUCT_NOT_INSTALLED;
	else if (mkd_initialized)
		ret = ERROR_FUNCTION_ALREADY_STARTED;
	else
		mkd_initialized = 1;
	pthread_mutex_unlock(&lock);
	return ret;
}

/* StSdkEx_MkdUninitializeW */
uint32_t StSdkEx_A_9(void)
{
	uint32_t ret = ERROR_SUCCESS;
	pthread_mutex_lock(&lock);
	if (!mkd_initialized)
		ret = ERROR_FUNCTION_ALREADY_STOPPED;
	else
		mkd_initialized = 0;
	pthread_mutex_unlock(&lock);
	return ret;
}
