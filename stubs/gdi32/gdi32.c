/*
 * Stand-in for the Windows GDI library (gdi32.dll) under Mono on Linux: the calls of
 * ElteRio.Common.CWin32NativeMethods, drawn with cairo on the surface of the System.Drawing
 * Graphics whose device context Graphics.GetHdc() hands out (under Mono that handle is the
 * libgdiplus graphics, whose cairo context follows its first field).
 * Pens are cosmetic, one pixel wide: PS_DOT sets every other pixel along the outline in the pen
 * colour and the pixels between in the background colour (white), as GDI does by default.
 * R2_XORPEN is drawn with cairo's DIFFERENCE operator, which is the same as XOR for black and white.
 */
#include <stdlib.h>
#include <stdint.h>

typedef struct _cairo cairo_t;
extern void cairo_save(cairo_t *cr);
extern void cairo_restore(cairo_t *cr);
extern void cairo_set_operator(cairo_t *cr, int op);
extern void cairo_set_antialias(cairo_t *cr, int antialias);
extern void cairo_set_source_rgb(cairo_t *cr, double red, double green, double blue);
extern void cairo_rectangle(cairo_t *cr, double x, double y, double width, double height);
extern void cairo_fill(cairo_t *cr);

#define CAIRO_OPERATOR_SOURCE 1
#define CAIRO_OPERATOR_DIFFERENCE 23
#define CAIRO_ANTIALIAS_NONE 1

#define PS_SOLID 0
#define PS_DOT 2
#define PS_NULL 5
#define R2_XORPEN 7
#define R2_COPYPEN 13
#define NULL_BRUSH 5
#define BLACK_PEN 7
#define WHITE_BRUSH 0
#define BACKGROUND 0xFFFFFF

enum { OBJ_PEN = 1, OBJ_BRUSH = 2 };

typedef struct {
    int kind;
    int style;  /* pen style; for a brush, 1 when hollow */
    int color;  /* COLORREF: 0x00bbggrr */
    int stock;
} gdi_object;

typedef struct {
    void *hdc;
    gdi_object *pen;
    gdi_object *brush;
    int rop2;
} dc_state;

static gdi_object stock_black_pen = { OBJ_PEN, PS_SOLID, 0x000000, 1 };
static gdi_object stock_white_brush = { OBJ_BRUSH, 0, 0xFFFFFF, 1 };
static gdi_object stock_null_brush = { OBJ_BRUSH, 1, 0, 1 };

#define MAX_DC 64
static dc_state dcs[MAX_DC];

static dc_state *state_of(void *hdc)
{
    int free_slot = -1;
    for (int i = 0; i < MAX_DC; i++) {
        if (dcs[i].hdc == hdc)
            return &dcs[i];
        if (dcs[i].hdc == NULL && free_slot < 0)
            free_slot = i;
    }
    if (free_slot < 0)
        free_slot = (int)(((uintptr_t)hdc >> 4) % MAX_DC);
    dcs[free_slot].hdc = hdc;
    dcs[free_slot].pen = &stock_black_pen;
    dcs[free_slot].brush = &stock_white_brush;
    dcs[free_slot].rop2 = R2_COPYPEN;
    return &dcs[free_slot];
}

static cairo_t *cairo_of(void *hdc)
{
    return *(cairo_t **)((char *)hdc + sizeof(void *));
}

void *CreatePen(int style, int width, int color)
{
    gdi_object *pen = calloc(1, sizeof(gdi_object));
    (void)width;
    pen->kind = OBJ_PEN;
    pen->style = style;
    pen->color = color;
    return pen;
}

void *GetStockObject(int which)
{
    switch (which) {
    case NULL_BRUSH: return &stock_null_brush;
    case WHITE_BRUSH: return &stock_white_brush;
    case BLACK_PEN: return &stock_black_pen;
    default: return NULL;
    }
}

int DeleteObject(void *obj)
{
    gdi_object *o = obj;
    if (o == NULL)
        return 0;
    if (!o->stock)
        free(o);
    return 1;
}

void *SelectObject(void *hdc, void *obj)
{
    gdi_object *o = obj, *old;
    dc_state *dc = state_of(hdc);
    if (o == NULL)
        return NULL;
    if (o->kind == OBJ_PEN) {
        old = dc->pen;
        dc->pen = o;
    } else {
        old = dc->brush;
        dc->brush = o;
    }
    return old;
}

int SetROP2(void *hdc, int mode)
{
    dc_state *dc = state_of(hdc);
    int old = dc->rop2;
    dc->rop2 = mode;
    return old;
}

static void set_color(cairo_t *cr, int color)
{
    cairo_set_source_rgb(cr, (color & 0xFF) / 255.0, ((color >> 8) & 0xFF) / 255.0, ((color >> 16) & 0xFF) / 255.0);
}

static void put_pixel(cairo_t *cr, int x, int y, int color)
{
    set_color(cr, color);
    cairo_rectangle(cr, x, y, 1, 1);
    cairo_fill(cr);
}

/* The outline takes the pixels from (left, top) to (right - 1, bottom - 1); the brush fills inside. */
int Rectangle(void *hdc, int left, int top, int right, int bottom)
{
    dc_state *dc = state_of(hdc);
    cairo_t *cr = cairo_of(hdc);
    int x, y, n = 0;

    if (right <= left || bottom <= top)
        return 0;

    cairo_save(cr);
    cairo_set_antialias(cr, CAIRO_ANTIALIAS_NONE);
    cairo_set_operator(cr, dc->rop2 == R2_XORPEN ? CAIRO_OPERATOR_DIFFERENCE : CAIRO_OPERATOR_SOURCE);

    if (!dc->brush->style && right - left > 2 && bottom - top > 2) {
        set_color(cr, dc->brush->color);
        cairo_rectangle(cr, left + 1, top + 1, right - left - 2, bottom - top - 2);
        cairo_fill(cr);
    }

    if (dc->pen->style != PS_NULL) {
        /* Walk the outline clockwise so that the dots run on round the corners. */
        for (x = left; x < right; x++, n++)
            put_pixel(cr, x, top, (dc->pen->style == PS_DOT && n % 2) ? BACKGROUND : dc->pen->color);
        for (y = top + 1; y < bottom; y++, n++)
            put_pixel(cr, right - 1, y, (dc->pen->style == PS_DOT && n % 2) ? BACKGROUND : dc->pen->color);
        for (x = right - 2; x >= left && bottom - 1 > top; x--, n++)
            put_pixel(cr, x, bottom - 1, (dc->pen->style == PS_DOT && n % 2) ? BACKGROUND : dc->pen->color);
        for (y = bottom - 2; y > top && right - 1 > left; y--, n++)
            put_pixel(cr, left, y, (dc->pen->style == PS_DOT && n % 2) ? BACKGROUND : dc->pen->color);
    }

    cairo_restore(cr);
    return 1;
}
