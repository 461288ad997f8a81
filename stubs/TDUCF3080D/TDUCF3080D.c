/*
 * Stand-in for TDUCF3080D.dll, the unit-formatting library of the desktop program, which cannot be
 * had here. Only the calls that ConvertUserDatabase makes are written. GetString formats a length
 * given in metres for the facet "ProductDimension" in the units set by SetAppLocaleMetric: inches
 * when the application is not metric, millimetres when it is. Any other facet gets the plain value.
 * The returned string is allocated with malloc, so the caller (the .NET marshaller) frees it.
 * Built by XMLUtilsNS/XMLUtilsNS.csproj with the machine's cc into libTDUCF3080D.so.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static int s_bAppMetric = 0;

/* Resets the facets to the program's defaults (not metric) before the locale is applied. */
void UpdateFacets(void)
{
    s_bAppMetric = 0;
}

void SetAppLocaleMetric(int bIsMetric)
{
    s_bAppMetric = bIsMetric;
}

/* The units come from SetAppLocaleMetric; nothing of the current locale is kept. */
void SetCurrentLocale(int locale)
{
}

/* Writes value rounded to decimals places with '.' as separator, whatever the C locale. */
static void FormatFixed(char *pBuffer, size_t size, double value, int decimals, int bTrimTrailingZeros)
{
    long long scale = 1;
    int i;

    for (i = 0; i < decimals; ++i)
    {
        scale *= 10;
    }

    long long scaled = (long long)((value < 0 ? -value : value) * scale + 0.5);
    const char *pSign = (value < 0 && scaled != 0) ? "-" : "";
    snprintf(pBuffer, size, "%s%lld.%0*lld", pSign, scaled / scale, decimals, scaled % scale);

    if (bTrimTrailingZeros)
    {
        size_t length = strlen(pBuffer);
        while (length > 0 && pBuffer[length - 1] == '0')
        {
            pBuffer[--length] = '\0';
        }
        if (length > 0 && pBuffer[length - 1] == '.')
        {
            pBuffer[--length] = '\0';
        }
    }
}

char *GetString(double value, const char *pFacetName, int bSuffix, int bTrimTrailingZeros)
{
    char buffer[64];
    const char *pSuffix = "";

    if (pFacetName != NULL && strcmp(pFacetName, "ProductDimension") == 0)
    {
        if (s_bAppMetric != 0)
        {
            FormatFixed(buffer, sizeof(buffer), value * 1000.0, 1, bTrimTrailingZeros);
            pSuffix = " mm";
        }
        else
        {
            FormatFixed(buffer, sizeof(buffer), value / 0.0254, 3, bTrimTrailingZeros);
            pSuffix = "\"";
        }
    }
    else
    {
        FormatFixed(buffer, sizeof(buffer), value, 4, bTrimTrailingZeros);
    }

    size_t length = strlen(buffer) + (bSuffix ? strlen(pSuffix) : 0) + 1;
    char *pResult = (char *)malloc(length);
    if (pResult == NULL)
    {
        return NULL;
    }

    strcpy(pResult, buffer);
    if (bSuffix)
    {
        strcat(pResult, pSuffix);
    }

    return pResult;
}
