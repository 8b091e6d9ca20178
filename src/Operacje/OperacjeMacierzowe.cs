using ProgramDoE.Dane;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ProgramDoE.Operacje
{
    public static class OperacjeMacierzowe
    {
        /// <summary>
        /// Wylicza transponowaną macierz dla przekazanej macierzy
        /// </summary>
        /// <param name="matrix">Macierz (tablica 2-wymiarowa)</param>
        /// <returns></returns>
        public static double[,] TransponowanaMacierz(double[,] matrix)
        {
            int tempRows = matrix.GetUpperBound(0) + 1;
            int tempColumns = matrix.GetUpperBound(1) + 1;

            var result = new double[tempColumns, tempRows];

            for (int i = 0; i < tempRows; i++)
            {
                for (int j = 0; j < tempColumns; j++)
                {
                    result[j, i] = matrix[i, j];
                }
            }

            return result;
        }

        /// <summary>
        /// Zwraca wynik mnożenia macierzy przez tablicę
        /// </summary>
        /// <param name="matrixA">Macierz (tablica 2-wymiarowa)</param>
        /// <param name="vectorB">Tablica</param>
        /// <returns></returns>
        public static double[] MnozenieMacierzy(this double[,] matrixA, double[] vectorB)
        {
            int matrixAlength = matrixA.GetUpperBound(0) + 1;
            int matrixAlength2 = matrixA.GetUpperBound(1) + 1;

            int vectorBlength = vectorB.GetUpperBound(0) + 1;

            if (matrixAlength2 != vectorBlength)
            {
                throw new Exception("Niezgodne macierze użyte do mnożenia");
            }

            // New double arrays start at zero, so the += accumulation below needs no reset.
            double[] result = new double[matrixAlength];

            for (int row = 0; row < matrixAlength; row++)
            {
                for (int col = 0; col < matrixAlength2; col++)
                {
                    result[row] += matrixA[row, col] * vectorB[col];
                }
            }
            return result;
        }

        /// <summary>
        /// Zwraca wynik mnożenia macierzy przez macierz
        /// </summary>
        /// <param name="matrixA">Macierz (tablica 2-wymiarowa)</param>
        /// <param name="matrixB">Macierz (tablica 2-wymiarowa)</param>
        /// <returns></returns>
        public static double[,] MnozenieMacierzy(this double[,] matrixA, double[,] matrixB)
        {
            int tempRowsA = matrixA.GetUpperBound(0) + 1;
            int tempColumnsA = matrixA.GetUpperBound(1) + 1;
            int tmpRowsB = matrixB.GetUpperBound(0) + 1;
            int tmpColumnsB = matrixB.GetUpperBound(1) + 1;

            if (tempColumnsA != tmpRowsB)
            {
                throw new Exception("Niezgodne macierze użyte do mnożenia");
            }

            var result = new double[tempRowsA, tmpColumnsB];
            for (int i = 0; i < tempRowsA; i++)
            {
                for (int j = 0; j < tmpColumnsB; j++)
                {
                    for (int k = 0; k < tempColumnsA; k++)
                    {
                        result[i, j] += matrixA[i, k] * matrixB[k, j];
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Column counts are read from row 0 only, so both inputs must be rectangular and
        /// non-empty.
        /// </summary>
        public static double[][] MnozenieMacierzy(double[][] matrixA, double[][] matrixB)
        {
            var rowsA = matrixA.Length;
            var columnsA = matrixA[0].Length;
            var rowsB = matrixB.Length;
            var columnsB = matrixB[0].Length;
            if (columnsA != rowsB)
            {
                throw new Exception("Niezgodne macierze użyte do mnożenia");
            }
            var result = StworzMacierz(rowsA, columnsB);
            for (int i = 0; i < rowsA; i++)
                for (int j = 0; j < columnsB; j++)
                    for (int k = 0; k < columnsA; k++)
                        result[i][j] += matrixA[i][k] * matrixB[k][j];
            return result;
        }

        /// <summary>
        /// Zwraca pustą macierz jagged
        /// </summary>
        /// <param name="rows">Liczba wierszy</param>
        /// <param name="cols">Liczba kolumn</param>
        /// <returns></returns>
        public static double[][] StworzMacierz(int rows, int cols)
        {
            var result = new double[rows][];
            for (int i = 0; i < rows; ++i)
            {
                result[i] = new double[cols];
            }
            return result;
        }

        public static double[][] StworzMacierzJednostkowa(int n)
        {
            // return an n x n Identity matrix
            var result = StworzMacierz(n, n);
            for (int i = 0; i < n; ++i)
                result[i][i] = 1.0;

            return result;
        }

        /// <summary>
        /// Wylicza macierz odwrotną dla conajmniej traingularnej macierzy
        /// </summary>
        /// <param name="matrix">Macierz wejściowa</param>
        /// <returns></returns>
        public static double[][] MacierzOdwrocona(double[][] matrix)
        {
            // assumes determinant is not 0
            // that is, the matrix does have an inverse
            int n = matrix.Length;
            // The copy only fixes the shape of the result; every cell is overwritten column by
            // column.
            double[][] result = DuplikujMacierz(matrix);

            int[] perm;
            int toggle;
            double[][] luMatrix = RozkladMacierzy(matrix, out perm, out toggle);

            if (luMatrix == null)
            {
                throw new Exception("Nie da się wyliczyć macierzy odwróconej.");
            }

            double[] b = new double[n];
            for (int i = 0; i < n; ++i)
            {
                for (int j = 0; j < n; ++j)
                {
                    if (i == perm[j])
                        b[j] = 1.0;
                    else
                        b[j] = 0.0;
                }

                double[] x = HelperSolve(luMatrix, b);
                for (int j = 0; j < n; ++j)
                    result[j][i] = x[j];
            }
            return result;
        }

        public static double[][] DuplikujMacierz(double[][] matrix)
        {
            // allocates/creates a duplicate of a matrix.
            var result = StworzMacierz(matrix.Length, matrix[0].Length); // allocate
            for (int i = 0; i < matrix.Length; ++i) // copy the values
                for (int j = 0; j < matrix[i].Length; ++j)
                    result[i][j] = matrix[i][j];
            return result;
        }

        /// <summary>
        /// Forward substitution with an implicit unit diagonal for L, then back substitution with
        /// U. Both share the one packed matrix from RozkladMacierzy.
        /// </summary>
        public static double[] HelperSolve(double[][] luMatrix, double[] b)
        {
            // solve luMatrix * x = b
            int n = luMatrix.Length;

            double[] x = new double[n];
            b.CopyTo(x, 0);

            for (int i = 1; i < n; ++i)
            {
                double sum = x[i];
                for (int j = 0; j < i; ++j)
                    sum -= luMatrix[i][j] * x[j];
                x[i] = sum;
            }

            // A zero on U's last diagonal yields infinity or NaN; no exception is raised here.
            x[n - 1] /= luMatrix[n - 1][n - 1];
            for (int i = n - 2; i >= 0; --i)
            {
                double sum = x[i];
                for (int j = i + 1; j < n; ++j)
                    sum -= luMatrix[i][j] * x[j];
                x[i] = sum / luMatrix[i][i];
            }

            return x;
        }

        /// <summary>
        /// Dokonuje rozkładu dla macierzy i zwraca przemnażalne macierze zmiennych
        /// </summary>
        /// <param name="matrix">Macierz wejściowa</param>
        /// <param name="perm">out: tablica<int> z kolejnością używaną do pivotingu</param>
        /// <param name="toggle">out: wartość 1 i -1 używana do wyznaczenia wyznacznika</param>
        /// <returns></returns>
        public static double[][] RozkladMacierzy(double[][] matrix, out int[] perm, out int toggle)
        {
            // Doolittle LU matrix decomposition
            // assumes matrix is square
            // return decomposed LU matrix
            // pass back row permuting info in perm
            // pass back 1 or -1 in toggle to compute determinant

            int rows = matrix.Length;
            int columns = matrix[0].Length;
            if (rows != columns)
            {
                throw new Exception("Attempt to decompose a non-square m");
            }

            int n = rows;
            double[][] result = DuplikujMacierz(matrix);

            perm = new int[n];
            for (int i = 0; i < n; ++i)
            {
                perm[i] = i;
            }

            toggle = 1;

            // The last column needs no pivot step because there are no rows below it.
            for (int j = 0; j < n - 1; ++j)
            {
                double colMax = Math.Abs(result[j][j]);
                int pRow = j;

                // Znajduje największą wartość w kolumnie skrajnie po lewej strony wyliczenia
                for (int i = j + 1; i < n; ++i)
                {
                    if (Math.Abs(result[i][j]) > colMax)
                        {
                            colMax = Math.Abs(result[i][j]);
                                pRow = i;
                    }
                }

                // Jeśli wartość nie jest na samej górze kolumny, zatem diagonali LU, to przenosi wiersze wartością na górę
                if (pRow != j)
                {
                    double[] rowPtr = result[pRow];
                    result[pRow] = result[j];
                    result[j] = rowPtr;

                    int temp = perm[pRow]; // swap perm info
                    perm[pRow] = perm[j];
                    perm[j] = temp;

                    // Each row swap flips the sign, so the determinant is toggle times the product
                    // of U's diagonal.
                    toggle = -toggle; // Jeśli wiersze zostaną zamienione to zmienia się przełącznik
                }

                //nie dzieli przez 0
                if (result[j][j] == 0.0)
                {
                    int nonZeroRow = -1;
                    for (int i = j + 1; i < n; ++i)
                        if (result[i][j] != 0.0)
                        {
                            nonZeroRow = i;
                        }

                    if (nonZeroRow == -1)
                    {
                        throw new Exception("Cannot use Doolittle's method");
                    }
                    // swap rows so 0.0 no longer on diagonal
                    double[] rowPtr = result[nonZeroRow];
                    result[nonZeroRow] = result[j];
                    result[j] = rowPtr;

                    int temp = perm[nonZeroRow]; // and swap perm info
                    perm[nonZeroRow] = perm[j];
                    perm[j] = temp;

                    toggle = -toggle; // adjust the row-swap toggle
                }
                // rzeczywiste rozkładanie macierzy
                for (int i = j + 1; i < n; ++i)
                {
                    // The stored multiplier becomes L[i][j]; the update below removes row j's
                    // contribution from row i.
                    result[i][j] /= result[j][j];
                    for (int k = j + 1; k < n; ++k)
                    {
                        result[i][k] -= result[i][j] * result[j][k];
                    }
                }
            } // main j loop

            return result;
        } // Decompose

        /// <summary>
        /// Dodaje kolumnę jedynek do istniejącej macierzy
        /// </summary>
        /// <param name="matrixA">Macierz (tablica 2-wymiarowa)</param>
        /// <returns></returns>
        public static double[,] DodajKolumneJedynekDoTablicy2D(double[,] matrixA)
        {
            int tempRowsA = matrixA.GetUpperBound(0) + 1;
            int tempColumnsA = matrixA.GetUpperBound(1) + 1;

            var result = new double[tempRowsA, tempColumnsA + 1];

            for (int j = 0; j < tempColumnsA + 1; j++)
            {
                if (j == 0)
                {
                    for (int i = 0; i < tempRowsA; i++)
                    {
                        result[i, j] = 1;
                    }
                }
                else
                {
                    for (int i = 0; i < tempRowsA; i++)
                    {
                        result[i, j] = matrixA[i, j - 1];
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Metoda rozszerzająca, która wypełnia listę przekazaną wartością x ilość razy 
        /// </summary>
        /// <param name="arr">Lista, na której chcemy przeprowadzić operację</param>
        /// <param name="value">Wartość, którą chcemy zapisać</param>
        /// <param name="length">Ilość zapisów</param>
        public static void WypelnijTabele(this List<double> arr, double value, int length)
        {
            for (int i = 0; i < length; i++)
            {
                arr.Add(value);
            }
        }

        /// <summary>
        /// Konwertuje tablicę zgodnie z przekazanym typem na tablicę 2-wymiarowza typu double
        /// </summary>
        /// <param name="multiArray">Wejściowa tablica</param>
        /// <returns></returns>
        public static double[][] TabelaMultiDdoJagged(double[,] multiArray)
        {
            int rows = multiArray.GetLength(0);
            int cols = multiArray.GetLength(1);

            double[][] jaggedArray = new double[rows][];

            for (int i = 0; i < rows; i++)
            {
                jaggedArray[i] = new double[cols];

                for (int j = 0; j < cols; j++)
                {
                    jaggedArray[i][j] = multiArray[i, j];
                }
            }
            return jaggedArray;
        }

        /// <summary>
        /// Konwertuje tablicę jagged array (prostokątną) double[][] na dwuwymiarową tablicę multi array (double[,])
        /// </summary>
        /// <param name="jaggedArray">Jagged array</param>
        /// <returns></returns>
        public static double[,] TabelaJaggedDoMultiD(double[][] jaggedArray)
        {
            try
            {
                int rows = jaggedArray.Length;
                // Single() throws InvalidOperationException when row lengths differ or the array
                // is empty. That exception is rewrapped below as a non-rectangular message.
                int cols = jaggedArray.GroupBy(row => row.Length).Single().Key;

                double[,] multiArray = new double[rows, cols];

                for (int i = 0; i < rows; i++)
                    for (int j = 0; j < cols; j++)
                        multiArray[i, j] = jaggedArray[i][j];

                return multiArray;
            }
            catch (InvalidOperationException)
            {
                throw new InvalidOperationException("Otrzymana macierz nie jest prostokątna.");
            }
        }

        /// <summary>
        /// Zwraca datatable z pliku tekstowego
        /// </summary>
        /// <param name="location">Lokalizacja pliku tekstowego</param>
        /// <param name="delimiter">Separator używany do rozdzielania komórek</param>
        /// <returns></returns>
        public static System.Data.DataTable TabelaDanychZplikuTekstowego(string location, char delimiter = ',')
        {
            // The first line becomes the headers and every later line a data row. Cells are split
            // on the delimiter without quote handling.
            return FormDataTable(System.IO.File.ReadAllLines(location), delimiter);
        }

        private static System.Data.DataTable FormDataTable(string[] LineArray, char delimiter)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            DodajKolumneDoTablicy(LineArray, delimiter, ref dt);
            DodajWierszDoTablicy(LineArray, delimiter, ref dt);

            return dt;
        }

        private static void DodajWierszDoTablicy(string[] valueCollection, char delimiter, ref System.Data.DataTable dt)
        {
            for (int i = 1; i < valueCollection.Length; i++)
            {
                string[] dataArray = valueCollection[i].Split(delimiter);
                System.Data.DataRow dataRow = dt.NewRow();

                // A line with more cells than header columns makes dataRow[j] throw.
                for (int j = 0; j < dataArray.Length; j++)
                {
                    dataRow[j] = dataArray[j];
                }

                dt.Rows.Add(dataRow);
            }
        }

        private static void DodajKolumneDoTablicy(string[] columnCollection, char delimiter, ref System.Data.DataTable dt)
        {
            string[] columnArray = columnCollection[0].Split(delimiter);
            string columnCaption;
            int licznikNieznanych = 1;

            foreach (string item in columnArray)
            {
                // Only a header cell that is exactly one space gets a generated name. Duplicate or
                // empty headers make Columns.Add throw.
                if (item == " ")
                {
                    columnCaption = "Nieznana" + licznikNieznanych.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    licznikNieznanych++;
                }
                else
                {
                    columnCaption = item;
                }

                System.Data.DataColumn dataColumn = new System.Data.DataColumn(columnCaption, typeof(string));
                dt.Columns.Add(dataColumn);
            }
        }
    }
}
