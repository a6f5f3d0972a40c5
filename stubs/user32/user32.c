/* Stand-in for Windows' user32 under Mono, which has no RegisterHotKey: both calls answer success.
 * Built with gcc -shared -fPIC -o libuser32.so beside URLShorter.exe, where Mono finds it. */
int RegisterHotKey(void *hWnd, int id, unsigned int fsModifiers, unsigned int vk)
{
    return 1;
}

int UnregisterHotKey(void *hWnd, int id)
{
    return 1;
}
