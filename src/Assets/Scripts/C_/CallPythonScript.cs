using System;
using System.Diagnostics;
using System.IO;
using UnityEngine;

/// <summary>
/// Launches the Python interpreter on a background thread and returns at once. Callers learn that
/// the script finished only when the output file appears.
/// </summary>
public class CallPythonScript : MonoBehaviour
{
    // Caminho para o Python com base na pasta de execução
    static string pythonPath = "python";
    private static string resposta;
    
    public static void RunPythonScript(string scriptPath, string camera, string outputFilePath)
    {
        // Apaga o arquivo anterior, se existir
        if (File.Exists(outputFilePath))
        {
            // The old file is deleted first, so callers polling for outputFilePath wait for this
            // run's result instead of reading a previous one.
            File.Delete(outputFilePath);
        }

        // Roda o script em uma thread para não travar o jogo
        new System.Threading.Thread(() =>
        {
            RunScript(scriptPath, camera, outputFilePath);
        }).Start();
    }

    private static string QuoteArgument(string value)
    {
        // Wraps the value in double quotes and escapes inner quotes with a backslash, so a path
        // with spaces reaches the script as one argument. For example, a b becomes "a b", and null
        // becomes "".
        return "\"" + (value ?? string.Empty).Replace("\"", "\\\"") + "\"";
    }

    private static void RunScript(string scriptPath, string camera, string outputFilePath)
    {
        // Only the exact strings "false" and "true" start a process. Any other value does nothing.
        if (camera == "false")
        {
            // Configura o processo para visualizar a execução
            ProcessStartInfo start = new ProcessStartInfo
            {
                FileName = pythonPath,
                Arguments = $"{QuoteArgument(scriptPath)} {QuoteArgument(outputFilePath)}",
                RedirectStandardOutput = false,
                RedirectStandardError = false,
                UseShellExecute = true, // Permitir que a janela seja exibida
                CreateNoWindow = false // Não criar uma janela oculta
            };
            try
            {
                using (Process process = Process.Start(start))
                {
                    process.WaitForExit(); // Espera o script terminar
                    UnityEngine.Debug.Log($"Python script exited with code {process.ExitCode}");
                }
            }
            catch (Exception ex)
            {
                UnityEngine.Debug.LogError("Error running Python script: " + ex.Message);
            }
        }
        else if (camera == "true")
        {
            // Configura o processo normalmente
            ProcessStartInfo start = new ProcessStartInfo
            {
                FileName = pythonPath,
                Arguments = $"{QuoteArgument(scriptPath)} {QuoteArgument(outputFilePath)}",
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false, // Sem janela de shell
                CreateNoWindow = true // Não criar uma janela
            };

            try
            {
                using (Process process = Process.Start(start))
                {
                    var errorTask = process.StandardError.ReadToEndAsync(); // Captura mensagens de erro junto com a saída, para nenhuma das duas encher
                    string result = process.StandardOutput.ReadToEnd();
                    // This waits on stderr only after stdout has closed, so both streams are fully
                    // drained before WaitForExit.
                    string error = errorTask.Result;

                    process.WaitForExit(); // Espera o script terminar

                    UnityEngine.Debug.Log("Python script output: " + result);
                    UnityEngine.Debug.LogError("Python script error: " + error);

                    UnityEngine.Debug.Log($"Python script exited with code {process.ExitCode}");
                }
            }
            catch (Exception ex)
            {
                UnityEngine.Debug.LogError("Error running Python script: " + ex.Message);
            }
        }
    }
}
