/* Stand-in for mircryption.dll, which src/CryptoWrapper.cs imports: a Vigenere shift of printable
   ASCII by the password. .NET frees each result, so FreeResultString has nothing to free. */
#include <string.h>

static char *shift(char *password, char *text, int direction)
{
    char *result = strdup(text);
    size_t n = strlen(password);
    for (size_t i = 0; n && result[i]; i++)
        if (result[i] >= ' ' && result[i] <= '~')
            result[i] = ' ' + (result[i] - ' ' + 95 + direction * (unsigned char)password[i % n] % 95) % 95;
    return result;
}

char *EncryptString(char *password, char *text, char *result, int max)
{
    return shift(password, text, 1);
}

char *DecryptString(char *password, char *text, char *result, int max)
{
    return shift(password, text, -1);
}

void FreeResultString(char *text)
{
}

char *GetVersionString(void)
{
    return strdup("stand-in 1.0");
}
