/*
 * Stand-in for the native 3D engine Btn3Dmms.Dll, which is not available here.
 * It is not a renderer: it lets the library's code run. It exports the entry points that the
 * built code calls, with the signatures of Module.cs. Setters do nothing and the render calls
 * draw nothing; calls that take a file path succeed only when the file exists; the region and
 * bitmap calls give 0 (no region); the init info is never given, so the licence check refuses;
 * boxing a file hands its bytes back unchanged and unboxing does the reverse; templates can be
 * neither loaded nor saved; PostMessage (User32.dll) returns 0.
 * Exceptions to the setters: each control keeps its size and its cells' scale unit, places and
 * sizes, so that a point can be found in a cell and cells can be found, counted and deleted; and,
 * as it knows no mouse position, the mouse is on a split button's split part only when that part
 * takes the whole button.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct { uint8_t *pBuffer; int32_t nFileSize; } BOXEDFILE_DESC;
typedef struct { uint8_t *pBufferCompr; int32_t nSizeCompr; uint8_t *pBufferUncompr; int32_t nSizeUncompr; } UNCOMPRESS_DESC;

/* The size of the engine's settings block for one control (32-bit layout). */
#define CONTROL_SETTINGS_SIZE 1496
/* The message the engine posts when a sound has played: one number in the registered range. */
#define SOUND_DONE_MESSAGE 0xC0DE

static uint8_t *compressed, *uncompressed, *settings;

static char *utf8_path(const uint16_t *w)
{
    size_t n = 0, i, o = 0;
    char *s;
    if (w == NULL)
        return NULL;
    while (w[n]) n++;
    s = malloc(n * 3 + 1);
    for (i = 0; i < n; i++) {
        uint16_t c = w[i];
        if (c < 0x80) s[o++] = (char)c;
        else if (c < 0x800) { s[o++] = (char)(0xC0 | (c >> 6)); s[o++] = (char)(0x80 | (c & 0x3F)); }
        else { s[o++] = (char)(0xE0 | (c >> 12)); s[o++] = (char)(0x80 | ((c >> 6) & 0x3F)); s[o++] = (char)(0x80 | (c & 0x3F)); }
    }
    s[o] = 0;
    return s;
}

static int16_t file_exists(const uint16_t *wpath)
{
    char *path = utf8_path(wpath);
    FILE *f = path && *path ? fopen(path, "rb") : NULL;
    free(path);
    if (f == NULL)
        return 0;
    fclose(f);
    return 1;
}

uint16_t *abmGetInitInfo(void) { return NULL; }
void abmFreeInitInfo(uint16_t *pInfo) { }

void abmAllocCompressedFile(const uint16_t *pstrFilename, BOXEDFILE_DESC *lpbfd)
{
    char *path = utf8_path(pstrFilename);
    FILE *f = path ? fopen(path, "rb") : NULL;
    free(path);
    free(compressed);
    compressed = NULL;
    lpbfd->pBuffer = NULL;
    lpbfd->nFileSize = 0;
    if (f == NULL)
        return;
    fseek(f, 0, SEEK_END);
    long size = ftell(f);
    fseek(f, 0, SEEK_SET);
    compressed = malloc(size > 0 ? size : 1);
    lpbfd->nFileSize = (int32_t)fread(compressed, 1, size, f);
    lpbfd->pBuffer = compressed;
    fclose(f);
}

void abmFreeCompressedFile(void) { free(compressed); compressed = NULL; }

void abmAllocUncompressBoxed(const uint16_t *pstrFilename, UNCOMPRESS_DESC *lpbfd)
{
    free(uncompressed);
    uncompressed = malloc(lpbfd->nSizeCompr > 0 ? lpbfd->nSizeCompr : 1);
    memcpy(uncompressed, lpbfd->pBufferCompr, lpbfd->nSizeCompr > 0 ? lpbfd->nSizeCompr : 0);
    lpbfd->pBufferUncompr = uncompressed;
    lpbfd->nSizeUncompr = lpbfd->nSizeCompr > 0 ? lpbfd->nSizeCompr : 0;
}

void abmFreeUncompressBoxed(void) { free(uncompressed); uncompressed = NULL; }

/* No setting is kept, so the block handed out holds nothing set. */
void abmPrepareControlSettings(int32_t hWnd, BOXEDFILE_DESC *lpbfd)
{
    free(settings);
    settings = calloc(1, CONTROL_SETTINGS_SIZE);
    lpbfd->pBuffer = settings;
    lpbfd->nFileSize = CONTROL_SETTINGS_SIZE;
}

void abmFreeControlSettings(int32_t hWnd) { free(settings); settings = NULL; }

int32_t abmGetSoundDoneMsgValue(void) { return SOUND_DONE_MESSAGE; }

int32_t PostMessage(int32_t hWnd, int32_t msg, int32_t wParam, int32_t lParam) { return 0; }

/* The size of each control (from abmSetSize) and the scale unit of its cells: 0 a percentage
 * of the control's size, 1 pixels. */
typedef struct { int32_t hWnd, cx, cy; int16_t nUnit; } WINDOW;
static WINDOW *windows;
static int nwindows;

static WINDOW *window_get(int32_t hWnd)
{
    int i;
    for (i = 0; i < nwindows; i++)
        if (windows[i].hWnd == hWnd)
            return &windows[i];
    windows = realloc(windows, (nwindows + 1) * sizeof *windows);
    memset(&windows[nwindows], 0, sizeof *windows);
    windows[nwindows].hWnd = hWnd;
    return &windows[nwindows++];
}

void abmSetSize(int32_t hWnd, int32_t cx, int32_t cy) { WINDOW *w = window_get(hWnd); w->cx = cx; w->cy = cy; }
int32_t abmCellsSetScaleUnit(int32_t hWnd, int16_t nUnit) { window_get(hWnd)->nUnit = nUnit; return 1; }
int16_t abmCellsGetScaleUnit(int32_t hWnd) { return window_get(hWnd)->nUnit; }

/* The cells of each control keep their places and sizes (in the control's scale unit), in the
 * order they were added; a cell that was never added, or is added twice, is refused. */
typedef struct { int32_t hWnd; int16_t nID; float x, y, cx, cy; } CELL;
static CELL cells[256];
static int ncells;

static CELL *cell_find(int32_t hWnd, int16_t nID)
{
    int i;
    for (i = 0; i < ncells; i++)
        if (cells[i].hWnd == hWnd && cells[i].nID == nID)
            return &cells[i];
    return NULL;
}

static int32_t cell_add(int32_t hWnd, int16_t nID, float x, float y, float cx, float cy)
{
    CELL *c;
    if (cell_find(hWnd, nID) != NULL || ncells == sizeof cells / sizeof cells[0])
        return 0;
    c = &cells[ncells++];
    c->hWnd = hWnd; c->nID = nID; c->x = x; c->y = y; c->cx = cx; c->cy = cy;
    return 1;
}

static int32_t cell_set(int32_t hWnd, int16_t nID, int size, float a, float b)
{
    CELL *c = cell_find(hWnd, nID);
    if (c == NULL)
        return 0;
    if (size) { c->cx = a; c->cy = b; } else { c->x = a; c->y = b; }
    return 1;
}

int32_t abmCellsAddCell(int32_t hWnd, int16_t nID, int16_t x, int16_t y, int16_t cx, int16_t cy, const uint16_t *pstrText) { return cell_add(hWnd, nID, x, y, cx, cy); }
int32_t abmCellsAddCellEx(int32_t hWnd, int16_t nID, float x, float y, float cx, float cy, const uint16_t *pstrText) { return cell_add(hWnd, nID, x, y, cx, cy); }
int32_t abmCellsSetCellPos(int32_t hWnd, int16_t nID, int16_t x, int16_t y) { return cell_set(hWnd, nID, 0, x, y); }
int32_t abmCellsSetCellPosEx(int32_t hWnd, int16_t nID, float x, float y) { return cell_set(hWnd, nID, 0, x, y); }
int32_t abmCellsSetCellSize(int32_t hWnd, int16_t nID, int16_t cx, int16_t cy) { return cell_set(hWnd, nID, 1, cx, cy); }
int32_t abmCellsSetCellSizeEx(int32_t hWnd, int16_t nID, float cx, float cy) { return cell_set(hWnd, nID, 1, cx, cy); }
int32_t abmCellsGetCellPos(int32_t hWnd, int16_t nID, int16_t *x, int16_t *y) { CELL *c = cell_find(hWnd, nID); if (c == NULL) return 0; *x = (int16_t)c->x; *y = (int16_t)c->y; return 1; }
int32_t abmCellsGetCellPosEx(int32_t hWnd, int16_t nID, float *x, float *y) { CELL *c = cell_find(hWnd, nID); if (c == NULL) return 0; *x = c->x; *y = c->y; return 1; }
int32_t abmCellsGetCellSize(int32_t hWnd, int16_t nID, int16_t *cx, int16_t *cy) { CELL *c = cell_find(hWnd, nID); if (c == NULL) return 0; *cx = (int16_t)c->cx; *cy = (int16_t)c->cy; return 1; }
int32_t abmCellsGetCellSizeEx(int32_t hWnd, int16_t nID, float *cx, float *cy) { CELL *c = cell_find(hWnd, nID); if (c == NULL) return 0; *cx = c->cx; *cy = c->cy; return 1; }
int32_t abmCellsFindCell(int32_t hWnd, int16_t nID) { return cell_find(hWnd, nID) != NULL; }

int16_t abmCellsGetCount(int32_t hWnd)
{
    int i, n = 0;
    for (i = 0; i < ncells; i++)
        if (cells[i].hWnd == hWnd) n++;
    return (int16_t)n;
}

/* The id of the control's cell at a position in adding order (from 0), or 0 past the last. */
int16_t abmCellsGetCellUniqueID(int32_t hWnd, int16_t nPosition)
{
    int i;
    for (i = 0; i < ncells; i++)
        if (cells[i].hWnd == hWnd && nPosition-- == 0) return cells[i].nID;
    return 0;
}

int32_t abmCellsDeleteCell(int32_t hWnd, int16_t nID)
{
    CELL *c = cell_find(hWnd, nID);
    if (c == NULL)
        return 0;
    memmove(c, c + 1, (size_t)(&cells[ncells] - (c + 1)) * sizeof *c);
    ncells--;
    return 1;
}

/* The id of the control's cell that holds the point (pixels of the control), the last added on
 * top, or -1 when no cell does; a press and a release are answered alike. */
int16_t abmCellsCheckMouse(int32_t hWnd, int32_t x, int32_t y, int32_t nButton)
{
    WINDOW *w = window_get(hWnd);
    float sx = w->nUnit == 1 ? 1.0f : w->cx / 100.0f, sy = w->nUnit == 1 ? 1.0f : w->cy / 100.0f;
    int i;
    for (i = ncells - 1; i >= 0; i--) {
        CELL *c = &cells[i];
        if (c->hWnd == hWnd && x >= c->x * sx && x < (c->x + c->cx) * sx && y >= c->y * sy && y < (c->y + c->cy) * sy)
            return c->nID;
    }
    return -1;
}

/* The split buttons whose split part takes the whole button (size 100%): every point of them is
 * on the split part. */
#define MAX_SPLIT_WHOLE 64
static int32_t split_whole[MAX_SPLIT_WHOLE];

void abmSetSplitButtonSizePerc(int32_t hWnd, int16_t nNewValue)
{
    int i, slot = -1;
    for (i = 0; i < MAX_SPLIT_WHOLE; i++) {
        if (split_whole[i] == hWnd) split_whole[i] = 0;
        if (split_whole[i] == 0 && slot < 0) slot = i;
    }
    if (nNewValue >= 100 && slot >= 0) split_whole[slot] = hWnd;
}

int32_t abmIsMousePosOnSplitButton(int32_t hWnd)
{
    int i;
    for (i = 0; i < MAX_SPLIT_WHOLE; i++)
        if (hWnd != 0 && split_whole[i] == hWnd) return 1;
    return 0;
}

/* Everything else: setters that do nothing and queries that have nothing to give. */
void abmDeleteRgn(int32_t hRgn) { }
int32_t abmGetRgnFromImage(void *lpbid) { return 0; }
void abmSetSplitButtonShadowColor(int32_t hWnd, int32_t nNewValue) { }
void abmSetSplitButtonHighlightColor(int32_t hWnd, int32_t nNewValue) { }
void abmSetSplitButtonArrowColor(int32_t hWnd, int32_t nNewValue) { }
void abmSetSplitButtonArrowOffsetY(int32_t hWnd, int16_t nNewValue) { }
void abmSetSplitButtonArrowOffsetX(int32_t hWnd, int16_t nNewValue) { }
void abmSetSplitButtonType(int32_t hWnd, int16_t nNewValue) { }
void abmSetSplitButtonStatus(int32_t hWnd, int32_t nStatus) { }
int16_t abmSetSplitButtonPicture(int32_t hWnd, const uint16_t *pstrPathname) { return file_exists(pstrPathname); }
void abmSetProgressBarFill(int32_t hWnd, int16_t nNewValue) { }
void abmSetProgressBarColor(int32_t hWnd, int32_t nNewValue) { }
void abmSetProgressBarValue(int32_t hWnd, int32_t nNewValue) { }
void abmSetProgressBarMax(int32_t hWnd, int32_t nNewValue) { }
void abmSetProgressBarMin(int32_t hWnd, int32_t nNewValue) { }
void abmSetProgressBarType(int32_t hWnd, int16_t nNewValue) { }
void abmSetHollowFrame(int32_t hWnd, int32_t bHollow) { }
void abmCloseSoundThread(int32_t hWnd) { }
int16_t abmButtonUnlink(int32_t hWnd) { return 0; }
int32_t abmButtonRender(int32_t hWnd, int32_t hdc, int32_t lStatus) { return 0; }
void abmSetStyle(int32_t hWnd, int16_t nStyle) { }
void abmSetAmbientUserMode(void) { }
void abmSetForeColor(int32_t hWnd, int32_t color) { }
void abmUseUnicodeStrings(int16_t bUseUnicode) { }
void abmSetBackColor(int32_t hWnd, int32_t color) { }
int16_t abmButtonLink(int32_t hWnd, int32_t bDesignTime) { return 0; }
int32_t abmSetCursorFromMemory(int32_t hWnd, const uint16_t *pstrOrigFilename, int32_t pointer, int32_t size) { return 0; }
void abmSetFontText(int32_t hWnd, int16_t nPos, void *lplf) { }
int16_t abmSetCursor(int32_t hWnd, const uint16_t *pstrFilename) { return file_exists(pstrFilename); }
int32_t abmSetSoundFromMemory(int32_t hWnd, int16_t nSound, const uint16_t *pstrOrigFilename, int32_t pointer, int32_t size) { return 0; }
int16_t abmSetSoundMouseOut(int32_t hWnd, const uint16_t *pstrFilename) { return file_exists(pstrFilename); }
int16_t abmSetSoundMouseOver(int32_t hWnd, const uint16_t *pstrFilename) { return file_exists(pstrFilename); }
int16_t abmSetSoundUp(int32_t hWnd, const uint16_t *pstrFilename) { return file_exists(pstrFilename); }
int16_t abmSetSoundDown(int32_t hWnd, const uint16_t *pstrFilename) { return file_exists(pstrFilename); }
int32_t abmSetPictureFromMemory(int32_t hWnd, int16_t nPicture, const uint16_t *pstrOrigFilename, int32_t pointer, int32_t size) { return 0; }
int32_t abmSetAnimFromMemory(int32_t hWnd, int16_t nPicture, const uint16_t *pstrOrigFilename, int32_t pointer, int32_t size) { return 0; }
int16_t abmSetPictureDisabled(int32_t hWnd, const uint16_t *pstrFilename) { return file_exists(pstrFilename); }
int16_t abmSetTexture(int32_t hWnd, const uint16_t *pstrFilename) { return file_exists(pstrFilename); }
int16_t abmSetPictureCustom(int32_t hWnd, const uint16_t *pstrFilename) { return file_exists(pstrFilename); }
int16_t abmSetPicturePressed(int32_t hWnd, const uint16_t *pstrFilename) { return file_exists(pstrFilename); }
int16_t abmSetPictureMouseOver(int32_t hWnd, const uint16_t *pstrFilename) { return file_exists(pstrFilename); }
int16_t abmSetPicture(int32_t hWnd, const uint16_t *pstrFilename) { return file_exists(pstrFilename); }
void abmReloadControlSettings(void *pCallBack, int32_t __unnamed001, void *lpbfd) { }
void abmSetOffice2003BorderWidth(int32_t hWnd, int16_t nNewValue) { }
void abmSetOffice2007InnerBorderWidth(int32_t hWnd, int16_t nNewValue) { }
void abmSetOffice2007OuterBorderWidth(int32_t hWnd, int16_t nNewValue) { }
void abmSetVistaInnerBorderWidth(int32_t hWnd, int16_t nNewValue) { }
void abmSetVistaMiddleBorderWidth(int32_t hWnd, int16_t nNewValue) { }
void abmSetVistaOuterBorderWidth(int32_t hWnd, int16_t nNewValue) { }
void abmSetOffice2003ColorBorderPressed(int32_t hWnd, int32_t nNewValue) { }
void abmSetOffice2003ColorSouthPressed(int32_t hWnd, int32_t nNewValue) { }
void abmSetOffice2003ColorNorthPressed(int32_t hWnd, int32_t nNewValue) { }
void abmSetOffice2003ColorBorderMouseOver(int32_t hWnd, int32_t nNewValue) { }
void abmSetOffice2003ColorSouthMouseOver(int32_t hWnd, int32_t nNewValue) { }
void abmSetOffice2003ColorNorthMouseOver(int32_t hWnd, int32_t nNewValue) { }
void abmSetOffice2003ColorBorder(int32_t hWnd, int32_t nNewValue) { }
void abmSetOffice2003ColorSouth(int32_t hWnd, int32_t nNewValue) { }
void abmSetOffice2003ColorNorth(int32_t hWnd, int32_t nNewValue) { }
void abmSetOffice2007ColorSouthBottomPressed(int32_t hWnd, int32_t nNewValue) { }
void abmSetOffice2007ColorSouthTopPressed(int32_t hWnd, int32_t nNewValue) { }
void abmSetOffice2007ColorNorthBottomPressed(int32_t hWnd, int32_t nNewValue) { }
void abmSetOffice2007ColorNorthTopPressed(int32_t hWnd, int32_t nNewValue) { }
void abmSetOffice2007ColorOuterBorderPressed(int32_t hWnd, int32_t nNewValue) { }
void abmSetOffice2007ColorInnerBorderPressed(int32_t hWnd, int32_t nNewValue) { }
void abmSetOffice2007ColorSouthBottomMouseOver(int32_t hWnd, int32_t nNewValue) { }
void abmSetOffice2007ColorSouthTopMouseOver(int32_t hWnd, int32_t nNewValue) { }
void abmSetOffice2007ColorNorthBottomMouseOver(int32_t hWnd, int32_t nNewValue) { }
void abmSetOffice2007ColorNorthTopMouseOver(int32_t hWnd, int32_t nNewValue) { }
void abmSetOffice2007ColorOuterBorderMouseOver(int32_t hWnd, int32_t nNewValue) { }
void abmSetOffice2007ColorInnerBorderMouseOver(int32_t hWnd, int32_t nNewValue) { }
void abmSetOffice2007ColorSouthBottom(int32_t hWnd, int32_t nNewValue) { }
void abmSetOffice2007ColorSouthTop(int32_t hWnd, int32_t nNewValue) { }
void abmSetOffice2007ColorNorthBottom(int32_t hWnd, int32_t nNewValue) { }
void abmSetOffice2007ColorNorthTop(int32_t hWnd, int32_t nNewValue) { }
void abmSetOffice2007ColorOuterBorder(int32_t hWnd, int32_t nNewValue) { }
void abmSetOffice2007ColorInnerBorder(int32_t hWnd, int32_t nNewValue) { }
void abmSetVistaColorGlowBottom(int32_t hWnd, int32_t nNewValue) { }
void abmSetPictureReflectHeightPerc(int32_t hWnd, int16_t nNewValue) { }
void abmSetPictureReflectivityPerc(int32_t hWnd, int16_t nNewValue) { }
void abmSetPictureReflectivityEnabled(int32_t hWnd, int32_t bNewValue) { }
void abmSetSpotlightType(int32_t hWnd, int16_t nNewValue) { }
void abmSetVistaGlossySmoothFactor(int32_t hWnd, int16_t nNewValue) { }
void abmSetVistaGlossyShape(int32_t hWnd, int16_t nNewValue) { }
void abmSetVistaLook(int32_t hWnd, int16_t nNewValue) { }
void abmSetVistaColorBackgroundCheckedMouseOver(int32_t hWnd, int32_t nNewValue) { }
void abmSetVistaColorBackgroundChecked(int32_t hWnd, int32_t nNewValue) { }
void abmSetVistaColorGlowCheckedMouseOver(int32_t hWnd, int32_t nNewValue) { }
void abmSetVistaColorGlowChecked(int32_t hWnd, int32_t nNewValue) { }
void abmSetVistaColorGlow(int32_t hWnd, int32_t nNewValue) { }
void abmSetVistaColorGlowBack(int32_t hWnd, int32_t nNewValue) { }
void abmSetVistaOpacityGlossyEmphLowerPressed(int32_t hWnd, int16_t nNewValue) { }
void abmSetVistaColorGlossyEmphLowerPressed(int32_t hWnd, int32_t nNewValue) { }
void abmSetVistaOpacityGlossyEmphUpperPressed(int32_t hWnd, int16_t nNewValue) { }
void abmSetVistaColorGlossyEmphUpperPressed(int32_t hWnd, int32_t nNewValue) { }
void abmSetVistaOpacityGlossyEmphLower(int32_t hWnd, int16_t nNewValue) { }
void abmSetVistaColorGlossyEmphLower(int32_t hWnd, int32_t nNewValue) { }
void abmSetVistaOpacityGlossyEmphUpper(int32_t hWnd, int16_t nNewValue) { }
void abmSetVistaColorGlossyEmphUpper(int32_t hWnd, int32_t nNewValue) { }
void abmSetVistaColorMiddleBorder(int32_t hWnd, int32_t nNewValue) { }
void abmSetVistaColorInnerBorderPressed(int32_t hWnd, int32_t nNewValue) { }
void abmSetVistaColorInnerBorder(int32_t hWnd, int32_t nNewValue) { }
void abmSetVistaColorOuterBorder(int32_t hWnd, int32_t nNewValue) { }
void abmSetVistaOpacityGlossyEffectLower(int32_t hWnd, int16_t nNewValue) { }
void abmSetVistaColorGlossyEffectLower(int32_t hWnd, int32_t nNewValue) { }
void abmSetVistaOpacityGlossyEffectUpper(int32_t hWnd, int16_t nNewValue) { }
void abmSetVistaColorGlossyEffectUpper(int32_t hWnd, int32_t nNewValue) { }
void abmSetSurfaceTransparentZone(int32_t hWnd, int16_t nZone) { }
void abmSetSwapEffectsColors(int32_t hWnd, int32_t bSwapEffectsColors) { }
void abmSetRectHardEdges(int32_t hWnd, int32_t bRectHardEdges) { }
void abmSetSurfaceTransparentFactor(int32_t hWnd, int16_t nFactor) { }
void abmSetShapeLineFactor(int32_t hWnd, int16_t nFactor) { }
void abmSetShapeHeadFactor(int32_t hWnd, int16_t nFactor) { }
void abmSetPictureTranspFactor(int32_t hWnd, int16_t nFactor) { }
void abmSetSpotlightVisible(int32_t hWnd, int32_t bVisible) { }
void abmSetLightDirection(int32_t hWnd, int16_t nDir) { }
void abmSetSpotlightColor(int32_t hWnd, int32_t color) { }
void abmSetClickable(int32_t hWnd, int32_t bClickable) { }
void abmSetUseAntialiasing(int32_t hWnd, int16_t bUseAntialias) { }
void abmSetRoundness(int32_t hWnd, int16_t nRoundness) { }
void abmSetSpotlightResizeHeight(int32_t hWnd, int16_t nHeight) { }
void abmSetSpotlightResizeWidth(int32_t hWnd, int16_t nWidth) { }
void abmSetSpotlightOffsetY(int32_t hWnd, int16_t nOffset) { }
void abmSetSpotlightOffsetX(int32_t hWnd, int16_t nOffset) { }
void abmSetPictureVisible(int32_t hWnd, int32_t bVisible) { }
void abmSetTextCaptionAlignment(int32_t hWnd, int16_t nAlign) { }
void abmSetOrientation(int32_t hWnd, int16_t nOrientation) { }
void abmSetShadowMode(int32_t hWnd, int16_t nMode) { }
void abmSetFlatPillowFactor(int32_t hWnd, int16_t nFactor) { }
void abmSetSpecialEffectFactor(int32_t hWnd, int16_t nFactor) { }
void abmSetCaptionWordWrapPerc(int32_t hWnd, int16_t nPerc) { }
void abmSetFocusMode(int32_t hWnd, int16_t nMode) { }
void abmSetPictureKeepRatio(int32_t hWnd, int32_t bKeep) { }
void abmSetSmoothEdges(int32_t hWnd, int16_t nSmooth) { }
void abmSetHyperlink(int32_t hWnd, const char *strHyperlink) { }
void abmSetShadowColor(int32_t hWnd, int32_t color) { }
void abmSetHighlightColor(int32_t hWnd, int32_t color) { }
void abmSetForeColorDisabled(int32_t hWnd, int32_t color) { }
void abmSetButtonRaiseFactor(int32_t hWnd, int16_t nFactor) { }
void abmSetMovePictureOnPress(int32_t hWnd, int32_t bMove) { }
void abmSetButtonCustomRaised(int32_t hWnd, int32_t bRaised) { }
void abmSetPictureTranspMode(int32_t hWnd, int16_t nMode) { }
void abmSetPictureYOffset(int32_t hWnd, int16_t yOffset) { }
void abmSetPictureXOffset(int32_t hWnd, int16_t xOffset) { }
void abmSetPicturePosition(int32_t hWnd, int16_t nPos) { }
void abmSetPictureTranspColor(int32_t hWnd, int32_t color) { }
void abmSetSurface(int32_t hWnd, int16_t nSurface) { }
void abmSetSlant(int32_t hWnd, int16_t nSlant) { }
void abmSetShape(int32_t hWnd, int16_t nShape) { }
void abmSetClipChildren(int32_t __unnamed000, int32_t __unnamed001) { }
void abmEnableButtonCache(int32_t bEnable) { }
int32_t abmSetTotalTransparentFactor(int32_t hWnd, int16_t nFactor) { return 0; }
int32_t abmRefreshTransparentControl(int32_t hWnd) { return 0; }
int32_t abmSetPictureFromHandle(int32_t hWnd, int16_t nPicture, int32_t hBmp) { return 0; }
int32_t abmGetButtonCacheSize(void) { return 0; }
void abmClearButtonCache(void) { }
void abmSetTemplateBinDir(int16_t nType, const uint16_t *strDirPath) { }
int32_t abmGetControlBitmap(int32_t hWnd, int16_t nImage) { return 0; }
int32_t abmExportBtnImage(int32_t hWnd, int16_t nImage, const uint16_t *strFilename, int32_t nFormat) { return 0; }
void abmSetSoundSync(int32_t hWnd, int16_t nSound, int32_t bSync) { }
void abmEnableSound(int32_t hWnd, int16_t nSound, int32_t bEnable) { }
void abmSetTimer(int32_t hWnd, int32_t idTimer, int32_t nElapse) { }
int32_t abmAnimGetFrameRate(int32_t hWnd, int16_t nPicture) { return 0; }
int32_t abmAnimGetFramesCount(int32_t hWnd, int16_t nPicture) { return 0; }
int32_t abmAnimResetFrames(int32_t hWnd, int16_t nPicture) { return 0; }
void abmKillTimer(int32_t hWnd, int32_t idTimer) { }
int32_t abmAnimExists(int32_t hWnd, int16_t nPicture) { return 0; }
int32_t abmAnimDisplayNextFrame(int32_t hWnd, int16_t nPicture, int32_t bInvertPlay) { return 0; }
int32_t abmAnimDisplayFrame(int32_t hWnd, int16_t nPicture, int16_t nFrame) { return 0; }
void abmSetBackColorContainer(int32_t hWnd, int32_t color) { }
int32_t abmSetBackgroundPicture(int32_t hWnd, int32_t hWndParent) { return 0; }
int32_t abmSetBackgroundImage(int32_t hWnd, void *lpbid) { return 0; }
void abmSetSpecialEffect(int32_t hWnd, int16_t nEffect) { }
int32_t abmCellsSetBorderWidth(int32_t __unnamed000, int16_t __unnamed001, int16_t __unnamed002) { return 0; }
int16_t abmCellsGetBorderWidth(int32_t __unnamed000, int16_t __unnamed001) { return 0; }
int32_t abmCellsSetBorderColor(int32_t __unnamed000, int16_t __unnamed001, int32_t __unnamed002) { return 0; }
int32_t abmCellsGetBorderColor(int32_t __unnamed000, int16_t __unnamed001) { return 0; }
int32_t abmCellsSetBackColor(int32_t __unnamed000, int16_t __unnamed001, int32_t __unnamed002) { return 0; }
int32_t abmCellsGetBackColor(int32_t __unnamed000, int16_t __unnamed001) { return 0; }
int32_t abmCellsSetPictureVertAlign(int32_t __unnamed000, int16_t __unnamed001, int16_t __unnamed002) { return 0; }
int16_t abmCellsGetPictureVertAlign(int32_t __unnamed000, int16_t __unnamed001) { return 0; }
int32_t abmCellsSetPictureHorzAlign(int32_t __unnamed000, int16_t __unnamed001, int16_t __unnamed002) { return 0; }
int16_t abmCellsGetPictureHorzAlign(int32_t __unnamed000, int16_t __unnamed001) { return 0; }
int32_t abmCellsSetTextVertAlign(int32_t __unnamed000, int16_t __unnamed001, int16_t __unnamed002) { return 0; }
int16_t abmCellsGetTextVertAlign(int32_t __unnamed000, int16_t __unnamed001) { return 0; }
int32_t abmCellsSetTextHorzAlign(int32_t __unnamed000, int16_t __unnamed001, int16_t __unnamed002) { return 0; }
int16_t abmCellsGetTextHorzAlign(int32_t __unnamed000, int16_t __unnamed001) { return 0; }
int32_t abmCellsSetPictureDisabled(int32_t __unnamed000, int16_t __unnamed001, const uint16_t *pstrFilename) { return file_exists(pstrFilename); }
int32_t abmCellsSetPictureNormal(int32_t __unnamed000, int16_t __unnamed001, const uint16_t *pstrFilename) { return file_exists(pstrFilename); }
int32_t abmCellsSetTextSetting(int32_t __unnamed000, int16_t __unnamed001, void *__unnamed002) { return 0; }
int32_t abmCellsGetTextSetting(int32_t __unnamed000, int16_t __unnamed001, void *__unnamed002) { return 0; }
int32_t abmCellsSetBackTranspFactor(int32_t __unnamed000, int16_t __unnamed001, int32_t __unnamed002) { return 0; }
int32_t abmCellsGetBackTranspFactor(int32_t __unnamed000, int16_t __unnamed001) { return 0; }
int32_t abmCellsSetPictureTranspFactor(int32_t __unnamed000, int16_t __unnamed001, int32_t __unnamed002) { return 0; }
int32_t abmCellsGetPictureTranspFactor(int32_t __unnamed000, int16_t __unnamed001) { return 0; }
int32_t abmCellsSetText(int32_t __unnamed000, int16_t __unnamed001, const uint16_t *pstrText) { return 0; }
int32_t abmCellsSetVisible(int32_t __unnamed000, int16_t __unnamed001, int32_t __unnamed002) { return 0; }
int32_t abmCellsGetVisible(int32_t __unnamed000, int16_t __unnamed001) { return 0; }
int32_t abmCellsSetPictureFromHandle(int32_t __unnamed000, int16_t __unnamed001, int16_t __unnamed002, int32_t __unnamed003) { return 0; }
int32_t abmCellsSetLogFont(int32_t __unnamed000, int16_t __unnamed001, void *lplf) { return 0; }
int32_t abmCellsGetLogFont(int32_t __unnamed000, int16_t __unnamed001, void *lplf) { return 0; }
int32_t abmSetTextureDesc(int32_t hWnd, void *lptd) { return 0; }
int32_t abmGetTextureDesc(int32_t hWnd, void *lptd) { return 0; }
void abmSetTextSettingOnPos(int32_t hWnd, int16_t nPos, void *lptd) { }
int32_t abmGetTextSettingOnPos(int32_t hWnd, int16_t nPos, void *lptd) { return 0; }
int32_t abmSaveTemplateEx(int32_t hWnd, const uint16_t *strFilename) { return 0; }
int32_t abmSaveTemplate(int32_t hWnd, const uint16_t *strFilename) { return 0; }
int32_t abmLoadTemplate(void *pCallBack, int32_t hWnd, const uint16_t *strFilename) { return 0; }
void abmAboutBox(const char *strProductName, const char *strVersion, const char *strCopyright) { }
void abmSetSurfaceColorDesc(int32_t hWnd, int16_t nColor, void *lpcd) { }
int32_t abmFormShaperRender(int32_t hdc) { return 0; }
void abmPlayButtonSound(int32_t hWnd, int16_t nSound) { }
int32_t abmGetRgn(int32_t hWnd) { return 0; }
