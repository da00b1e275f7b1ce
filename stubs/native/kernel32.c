/* Stand-in for kernel32.dll: GetEnvironmentVariableA over the process environment. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

/* Copies the variable into buffer and returns its length; when buffer is too small, returns the
   size needed (terminator included); 0 when the variable is not set. */
uint32_t GetEnvironmentVariableA(const char *name, char *buffer, uint32_t size)
{
    const char *value = getenv(name);
    if (value == NULL) return 0;
    size_t length = strlen(value);
    if (length + 1 > size) return (uint32_t)(length + 1);
    memcpy(buffer, value, length + 1);
    return (uint32_t)length;
}
