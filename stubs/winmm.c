/*
 * winmm.c: a plain stand-in for Windows' winmm (the media control interface of the sound device)
 * on machines without it. It plays nothing: each MCI command it receives is written as one line,
 * prefixed "winmm: ", to standard error, and the answer is always 0 (success).
 * The build compiles it to libwinmm.so beside ToriGet.exe on machines that are not Windows.
 */
#include <stdio.h>
#include <stdint.h>

/* NativeMethods.MciSendString: the command comes as NUL-ended UTF-16, written out as UTF-8. */
int mciSendString(const uint16_t *command, uint16_t *buffer, uint32_t bufferSize, void *hwndCallback)
{
    (void)hwndCallback;
    fputs("winmm: ", stderr);
    for (; *command; command++)
    {
        uint32_t c = *command;
        if (c >= 0xD800 && c < 0xDC00 && command[1] >= 0xDC00 && command[1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (*++command - 0xDC00);
        if (c < 0x80)
            fputc(c, stderr);
        else if (c < 0x800)
            fprintf(stderr, "%c%c", 0xC0 | c >> 6, 0x80 | (c & 0x3F));
        else if (c < 0x10000)
            fprintf(stderr, "%c%c%c", 0xE0 | c >> 12, 0x80 | (c >> 6 & 0x3F), 0x80 | (c & 0x3F));
        else
            fprintf(stderr, "%c%c%c%c", 0xF0 | c >> 18, 0x80 | (c >> 12 & 0x3F), 0x80 | (c >> 6 & 0x3F), 0x80 | (c & 0x3F));
    }
    fputc('\n', stderr);
    if (buffer && bufferSize)
        buffer[0] = 0; /* no reply text */
    return 0;
}
