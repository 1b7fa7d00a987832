/* Replacement for Windows' OLE automation library (oleaut32), which Mono does not have: the two
   BSTR functions the bridge calls. A BSTR is a 4-byte byte length, then the UTF-16 text and a 0;
   the pointer handed out points at the text. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef uint16_t OLECHAR;

OLECHAR *SysAllocString(const OLECHAR *text)
{
    size_t length = 0;
    uint32_t *block;
    OLECHAR *bstr;

    if (text == NULL)
        return NULL;
    while (text[length] != 0)
        length++;
    block = malloc(sizeof(uint32_t) + (length + 1) * sizeof(OLECHAR));
    if (block == NULL)
        return NULL;
    block[0] = (uint32_t)(length * sizeof(OLECHAR));
    bstr = (OLECHAR *)(block + 1);
    memcpy(bstr, text, length * sizeof(OLECHAR));
    bstr[length] = 0;
    return bstr;
}

void SysFreeString(OLECHAR *bstr)
{
    if (bstr != NULL)
        free((uint32_t *)bstr - 1);
}
