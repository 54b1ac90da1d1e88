/*
 * Stand-in for Windows' Gdi32.dll, which is not on this machine. Main's constructor calls
 * CreateRoundRectRgn through DllImport("Gdi32.dll") and hands the handle to Region.FromHrgn;
 * under Mono that handle is a libgdiplus region, so this builds a real rounded rectangle with
 * libgdiplus. src/GarriTec.csproj compiles it to libGdi32.dll.so beside GarriTec.exe.
 */
typedef struct GpPath GpPath;
typedef struct GpRegion GpRegion;

int GdipCreatePath(int fillMode, GpPath **path);
int GdipAddPathArcI(GpPath *path, int x, int y, int width, int height, float startAngle, float sweepAngle);
int GdipClosePathFigure(GpPath *path);
int GdipCreateRegionPath(GpPath *path, GpRegion **region);
int GdipDeletePath(GpPath *path);

/* The corners are quarter ellipses of ellipseWidth by ellipseHeight; null when libgdiplus fails. */
GpRegion *CreateRoundRectRgn(int left, int top, int right, int bottom, int ellipseWidth, int ellipseHeight)
{
    GpPath *path = 0;
    GpRegion *region = 0;
    if (GdipCreatePath(0, &path) != 0)
        return 0;
    GdipAddPathArcI(path, left, top, ellipseWidth, ellipseHeight, 180, 90);
    GdipAddPathArcI(path, right - ellipseWidth, top, ellipseWidth, ellipseHeight, 270, 90);
    GdipAddPathArcI(path, right - ellipseWidth, bottom - ellipseHeight, ellipseWidth, ellipseHeight, 0, 90);
    GdipAddPathArcI(path, left, bottom - ellipseHeight, ellipseWidth, ellipseHeight, 90, 90);
    GdipClosePathFigure(path);
    GdipCreateRegionPath(path, &region);
    GdipDeletePath(path);
    return region;
}
