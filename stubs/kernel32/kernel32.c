/* Stand-in for SetThreadExecutionState of the Windows system library kernel32.dll, built as libkernel32.so
   beside the program and found through the dllmap in App.config. */
#define ES_CONTINUOUS 0x80000000u

static __thread unsigned int state = ES_CONTINUOUS;

/* Without ES_CONTINUOUS the flags only reset the idle timers once: the kept state stays as it was. */
unsigned int SetThreadExecutionState(unsigned int esFlags)
{
    unsigned int prev = state;
    if (esFlags & ES_CONTINUOUS)
        state = esFlags;
    return prev;
}
