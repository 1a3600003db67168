/*
 * Stand-in for the native sscmapi client library, which is not available here. It talks to no
 * server: Connect checks its arguments and hands out a new connection, and GetLastError gives the
 * message of each of its own error codes. Only the three functions the C# library calls exist.
 */
#include <stdbool.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* Laid out like UnmanagedInterface.SSCMContext. */
typedef struct {
    int size;
    int cookie;
    char *branch;
    char *mainline;
    bool callbackFunction;
    void *callbackPointer;
} SSCMContext;

enum { BAD_CONTEXT_SIZE = 1, NO_HOST, BAD_PORT, NO_USERNAME };

static const char *messages[] = {
    "Success.",
    "The context's size does not match the library's context structure.",
    "No host was given.",
    "The port must be from 1 to 65535.",
    "No username was given.",
};

static int lastCookie = 0;

/* The password is not checked: there is no server to check it against. */
int Connect(const char *host, unsigned int port, const char *mainline, const char *username,
            const char *password, SSCMContext *context)
{
    (void)password;
    if (context->size != (int)sizeof(SSCMContext))
        return BAD_CONTEXT_SIZE;
    if (host == NULL || host[0] == '\0')
        return NO_HOST;
    if (port == 0 || port > 65535)
        return BAD_PORT;
    if (username == NULL || username[0] == '\0')
        return NO_USERNAME;

    context->cookie = ++lastCookie;
    /* Both are freed by the managed side with Marshal.FreeHGlobal, that is free(). */
    bool mainlineGiven = mainline != NULL && mainline[0] != '\0';
    context->branch = mainlineGiven ? strdup(mainline) : NULL;
    context->mainline = mainlineGiven ? strdup(mainline) : NULL;
    return 0;
}

char *GetLastError(int code)
{
    if (code >= 0 && code < (int)(sizeof(messages) / sizeof(messages[0])))
        return strdup(messages[code]);
    char *message = malloc(64);
    snprintf(message, 64, "Unknown error code %d.", code);
    return message;
}

void FreeString(char *str)
{
    free(str);
}
