/* Sustituto de la aplicacion principal que este actualizador sirve: sigue abierta hasta que
 * se cierra. Es nativo porque Mono muestra un programa administrado bajo el nombre de su
 * runtime (mono-sgen), y CloseThirdPartyApp lo busca por el nombre de su ejecutable. */
#include <unistd.h>

int main(void)
{
    for (;;)
        pause();
}
