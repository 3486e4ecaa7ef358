# Pede ao jogador, no console, a resposta do módulo e a grava, sem espaços nas pontas, no arquivo dado.
import sys

resposta = input("Digite a resposta do módulo: ")
with open(sys.argv[1], "w", encoding="utf-8") as arquivo:
    arquivo.write(resposta.strip())
