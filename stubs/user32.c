/* Stand-in for Windows' user32.dll under Mono: the caret calls of src/API.cs.
   Windows itself is not rebuilt; each function only answers success. */
void *GetActiveWindow(void) { return (void *)1; }
int CreateCaret(void *hWnd, void *hBitmap, int width, int height) { return 1; }
int SetCaretPos(int x, int y) { return 1; }
int ShowCaret(void *hWnd) { return 1; }
int HideCaret(void *hWnd) { return 1; }
int DestroyCaret(void) { return 1; }
