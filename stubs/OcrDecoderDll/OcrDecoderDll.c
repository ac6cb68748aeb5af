/*
 * Stand-in for the OCR decoder plug-in's native library (OcrDecoderDll.dll), which can't be had
 * here. It exports RennovioOcr_ExecuteCommand: each command it receives is appended, one a line,
 * to the file named by the environment variable OCR_DECODER_STUB_LOG (standard error where unset),
 * and it returns 0 as the plug-in does for a command it takes.
 */
#include <stdio.h>
#include <stdlib.h>

int RennovioOcr_ExecuteCommand(const unsigned char *menu)
{
    const char *path = getenv("OCR_DECODER_STUB_LOG");
    FILE *out = (path != NULL && path[0] != '\0') ? fopen(path, "a") : stderr;
    if (out == NULL)
    {
        return 1;
    }
    fprintf(out, "%s\n", (const char *)menu);
    if (out != stderr)
    {
        fclose(out);
    }
    return 0;
}
