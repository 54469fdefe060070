/* Stand-in for the native Windows library 2D_BarCode.dll (QR and Data Matrix module maps), built as
   lib2D_BarCode.so beside the program. Only the functions the program calls; the encoding is done by
   libqrencode (QR) and libdmtx (Data Matrix ECC200). */
#include <string.h>
#include <stdlib.h>
#include <qrencode.h>
#include <dmtx.h>

static unsigned char gMapDT[177 * 177 / 8 + 2];  /* QR: rows top-down, MSB first, 1 = dark */
static unsigned char gGrid[144 * 144 / 8 + 2];   /* DM: rows bottom-up, MSB first, 1 = dark */

/* The caller passes the UTF-16 length of the text; Mono hands over UTF-8: count the bytes of size chars. */
static int bytes_of(const char *buf, int size)
{
    int n = 0;
    const unsigned char *p = (const unsigned char *)buf;
    while (size > 0) {
        int len = p[n] < 0x80 ? 1 : p[n] < 0xE0 ? 2 : p[n] < 0xF0 ? 3 : 4;
        size -= len == 4 ? 2 : 1;
        n += len;
    }
    return n;
}

/* level is the QR format-info code: 1 = L, 0 = M, 3 = Q, 2 = H. Returns the modules per side, 0 on failure. */
int DLL_MakeQRCode_2(const char *buf, int size, int level)
{
    static const QRecLevel lv[4] = { QR_ECLEVEL_M, QR_ECLEVEL_L, QR_ECLEVEL_H, QR_ECLEVEL_Q };
    int n = bytes_of(buf, size), w, i;
    QRcode *qr;
    memset(gMapDT, 0, sizeof gMapDT);
    if (memchr(buf, 0, n)) {
        qr = QRcode_encodeData(n, (const unsigned char *)buf, 0, lv[level & 3]);
    } else {
        char *s = strndup(buf, n);
        qr = QRcode_encodeString(s, 0, lv[level & 3], QR_MODE_8, 1);
        free(s);
    }
    if (qr == NULL)
        return 0;
    w = qr->width;
    for (i = 0; i < w * w; i++)
        if (qr->data[i] & 1)
            gMapDT[i / 8] |= 0x80 >> (i % 8);
    QRcode_free(qr);
    return w;
}

unsigned char Get_gMapDT(int i)
{
    return i >= 0 && i < (int)sizeof gMapDT ? gMapDT[i] : 0;
}

/* W columns, H rows. The grid stays all zero when the size is no ECC200 size or the text does not fit. */
int DLL_iec16022ecc200(const char *buf, int size, int W, int H)
{
    int idx, x, y, ok = 0;
    DmtxEncode *enc;
    memset(gGrid, 0, sizeof gGrid);
    for (idx = 0; idx < DmtxSymbolSquareCount + DmtxSymbolRectCount; idx++)
        if (dmtxGetSymbolAttribute(DmtxSymAttribSymbolCols, idx) == W && dmtxGetSymbolAttribute(DmtxSymAttribSymbolRows, idx) == H)
            break;
    if (idx == DmtxSymbolSquareCount + DmtxSymbolRectCount)
        return 0;
    enc = dmtxEncodeCreate();
    dmtxEncodeSetProp(enc, DmtxPropScheme, DmtxSchemeAutoBest);
    dmtxEncodeSetProp(enc, DmtxPropSizeRequest, idx);
    dmtxEncodeSetProp(enc, DmtxPropModuleSize, 1);
    dmtxEncodeSetProp(enc, DmtxPropMarginSize, 0);
    if (dmtxEncodeDataMatrix(enc, bytes_of(buf, size), (unsigned char *)buf) == DmtxPass) {
        for (y = 0; y < H; y++)  /* libdmtx counts symbol rows from the bottom */
            for (x = 0; x < W; x++)
                if (dmtxSymbolModuleStatus(enc->message, idx, y, x) & DmtxModuleOnRGB)
                    gGrid[(y * W + x) / 8] |= 0x80 >> ((y * W + x) % 8);
        ok = W;
    }
    dmtxEncodeDestroy(&enc);
    return ok;
}

unsigned char Get_gGrid(int i)
{
    return i >= 0 && i < (int)sizeof gGrid ? gGrid[i] : 0;
}
