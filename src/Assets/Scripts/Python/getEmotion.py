# Substituto (stand-in) da webcam e do seu reconhecedor: não há câmera nem modelo aqui. Lê da entrada padrão
# a emoção que a câmera teria reconhecido (Anger, Disgust, Fear, Happiness, Sadness, Surprise, Contempt), imprime e grava, sem espaços nas pontas,
# no arquivo dado. A saída deste script é capturada pelo jogo, então o pedido vai direto ao terminal.
import sys

try:
    with open("/dev/tty", "w", encoding="utf-8") as terminal:
        terminal.write("Câmera (emoção: Anger, Disgust, Fear, Happiness, Sadness, Surprise, Contempt): ")
except OSError:
    pass
reconhecido = input().strip()
print(reconhecido)
with open(sys.argv[1], "w", encoding="utf-8") as arquivo:
    arquivo.write(reconhecido)
