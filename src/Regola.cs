/*
 * Defines number rules that are tested against the numbers drawn on one wheel, and builds a fixed
 * catalog of them. A static rule counts how many of its own numbers appear in the draw. A dynamic
 * rule reduces the draw to one integer through a calculation chosen by the first number it stores.
 * In both cases the result is then checked against MinValue and MaxValue, and a bound only applies
 * when it is positive. SoddisfattaDa is the entry point and dispatches on Tipo. The nested
 * RegoleManager fills a list with the static sets followed by six dynamic rules, all with both
 * bounds at zero, so a rule filters nothing until a caller sets a bound.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LottoLibraryDL;

namespace LaRegolaSpia
{
  /// <summary>
  /// Holds one rule: its label, its number set, its kind and an inclusive range. The bounds are
  /// changed only through the public properties, since the constructor always sets them to zero.
  /// </summary>
  public class Regola
  {
    private String _descrizione;
    /// <summary>
    /// For static rules, these are the numbers looked for in the draw. For dynamic rules only the
    /// first element is read, and it is used as the calculation code.
    /// </summary>
    private Numeri _numeri;
    private TipoRegola _tipo;
    /// <summary>
    /// Inclusive lower bound; a value of zero or less turns the lower check off in both evaluation
    /// methods. It is a Decimal compared with an int, so a lower bound of 2.5 accepts 3 and rejects
    /// 2.
    /// </summary>
    private Decimal _minValue;
    /// <summary>
    /// Inclusive upper bound; a value of zero or less means no upper limit, so an upper limit of
    /// exactly zero cannot be expressed. A fractional value such as 2.5 admits at most 2.
    /// </summary>
    private Decimal _maxValue;

    public String Descrizione { get => _descrizione; set => _descrizione = value; }
    /// <summary>
    /// Assigning through this setter replaces the set object itself, while the constructor copies
    /// the elements into a new object.
    /// </summary>
    public Numeri Numeri { get => _numeri; set => _numeri = value; }
    public TipoRegola Tipo { get => _tipo; set => _tipo = value; }
    public Decimal MinValue { get => _minValue; set => _minValue = value; }
    public Decimal MaxValue { get => _maxValue; set => _maxValue = value; }

    /// <summary>
    /// Copies the given elements into a freshly created Numeri, so the rule never keeps the
    /// caller's Numeri object; a null argument leaves the new, unfilled set in place. Both bounds
    /// start at zero, which the evaluation methods read as unlimited.
    /// </summary>
    public Regola(TipoRegola tipo, string descrizione, Numeri numeri)
    {
      _tipo = tipo;
      _descrizione = descrizione;
      _numeri = new Numeri();
      if (numeri != null)
        _numeri.Elementi.AddRange(numeri.Elementi);
      _minValue = 0;
      _maxValue = 0;
    }

    /// <summary>
    /// Builds the short label used when the rule is shown as a string. Static rules get the set's
    /// Key appended in parentheses; dynamic rules show only the description.
    /// </summary>
    public override string ToString()
    {
      string descrizioneCompleta = _descrizione;
      if (_tipo == TipoRegola.Statica)
        descrizioneCompleta += " (" + _numeri.Key + ")";
      return descrizioneCompleta;
    }

    /// <summary>
    /// Same text as ToString followed by both bounds. A bound of 0 is printed as 0 even though it
    /// means unlimited. The Decimal values are formatted with the current culture.
    /// </summary>
    public string DescrizioneCompleta()
    {
      string descrizioneCompleta = _descrizione;
      if (_tipo == TipoRegola.Statica)
        descrizioneCompleta += " (" + _numeri.Key + ")";
      descrizioneCompleta += " minimo: "+ _minValue.ToString() + " massimo: " + _maxValue.ToString();
      return descrizioneCompleta;
    }

    /// <summary>
    /// Tests the rule against one wheel's draw. Any Tipo value other than Statica or Dinamica
    /// matches no case and returns false.
    /// </summary>
    public bool SoddisfattaDa(EstrazioneRuota estrRuota)
    {
      bool soddisfatta = false;

      switch (_tipo)
      {
        case TipoRegola.Statica:
          soddisfatta = SoddisfattaDaRegolaStatica(estrRuota);
          break;
        case TipoRegola.Dinamica:
          soddisfatta = SoddisfattaDaRegolaDinamica(estrRuota);
          break;
      }

      return soddisfatta;
    }

    /// <summary>
    /// Counts how many of the rule's numbers occur in the draw and checks that count against the
    /// bounds. Example: Pentagono 1 {1, 19, 37, 55, 73} against the draw {1, 19, 40, 50, 90} gives
    /// a count of 2, so it passes with MinValue 2 and MaxValue 3 and fails with MinValue 3.
    /// </summary>
    public bool SoddisfattaDaRegolaStatica(EstrazioneRuota estrRuota)
    {
      int count = 0;
      bool soddisfattaDaMinimo = true;
      bool soddisfattaDaMassimo = true;

      // The loop runs over the rule's own list and looks each entry up in the draw, so a number
      // listed twice in the rule would add two to the count.
      foreach (int numero in _numeri.Elementi)
        if (estrRuota.Numeri.Elementi.Contains(numero))
          count++;

      // Each side is checked only when its bound is positive. With both bounds at zero every draw
      // satisfies the rule, including a draw that matches none of its numbers.
      if (_minValue > 0)
        soddisfattaDaMinimo = (count >= _minValue);
      if (_maxValue > 0)
        soddisfattaDaMassimo = (count <= _maxValue);

      return soddisfattaDaMinimo && soddisfattaDaMassimo;
    }
    /// <summary>
    /// Reduces the draw to one integer with CalcolaNumeroDinamico, then applies the same
    /// positive-bound checks as the static case. Example: a rule with code 2 (the largest number)
    /// and MinValue 80 accepts a draw whose largest number is 85 and rejects one whose largest is
    /// 79.
    /// </summary>
    public bool SoddisfattaDaRegolaDinamica(EstrazioneRuota estrRuota)
    {
      int valore = CalcolaNumeroDinamico(estrRuota);
      bool soddisfattaDaMinimo = true;
      bool soddisfattaDaMassimo = true;

      // An unknown calculation code yields 0. That value fails any positive MinValue, but it
      // passes when only MaxValue is set or when no bound is set.
      if (_minValue > 0)
        soddisfattaDaMinimo = (valore >= _minValue);
      if (_maxValue > 0)
        soddisfattaDaMassimo = (valore <= _maxValue);

      return soddisfattaDaMinimo && soddisfattaDaMassimo;
    }


    /// <summary>
    /// Picks the calculation from the first element of the rule's set and applies it to the draw's
    /// numbers in the order of the draw's list. The set must hold at least one element, so a
    /// dynamic rule built with a null or empty set cannot be evaluated. Codes outside 0 to 5 leave
    /// result at 0.
    /// </summary>
    private int CalcolaNumeroDinamico(EstrazioneRuota estrRuota)
    {
      int result = 0;
      int tipoCalcolo = _numeri.Elementi[0];
      // These are the seeds for the running minimum and maximum used by codes 3 and 4. The first
      // real number compared replaces each of them.
      int valoreMinimo = Int32.MaxValue;
      int valoreMassimo = Int32.MinValue;

      //0 media dei numeri
      //1 numero min
      //2 numero max
      //3 distanza fra minimo e massimo
      //4 distanza ciclometrica fra minimo e massimo
      //5 SommaNovanta

      switch (tipoCalcolo)
      {
        // The integer sum is divided by a fixed 5, not by the number of values, so this is a mean
        // only for a five-number draw, and the division truncates. Example: 10 + 20 + 30 + 40 + 51
        // = 151, and 151 / 5 gives 30.
        case 0:
          foreach (int n in estrRuota.Numeri.Elementi)
            result += n;
          result = result / 5;
          break;
        // Smallest drawn number. If the draw is empty, result stays at int.MaxValue, which passes
        // any lower bound and fails any positive upper bound.
        case 1:
          result = int.MaxValue;
          foreach (int n in estrRuota.Numeri.Elementi)
            if (n < result)
              result = n;
          break;
        // Largest drawn number. If the draw is empty, result stays at int.MinValue, which fails
        // any positive lower bound.
        case 2:
          result = int.MinValue;
          foreach (int n in estrRuota.Numeri.Elementi)
            if (n > result)
              result = n;
          break;
        // Finds the smallest and the largest number in two separate passes, then passes them to
        // utility.GetDistanza with the smallest first. Example: the draw {7, 23, 45, 61, 88} gives
        // the call GetDistanza(7, 88).
        case 3:

          result = 0;
          foreach (int n in estrRuota.Numeri.Elementi)
            if (n < valoreMinimo)
              valoreMinimo = n;
          foreach (int n in estrRuota.Numeri.Elementi)
            if (n > valoreMassimo)
              valoreMassimo = n;
          result = utility.GetDistanza(valoreMinimo, valoreMassimo);
          break;
        // Makes the same two passes as code 3; only the receiving function differs, here
        // utility.GetDistanzaCiclometrica with the smallest number first.
        case 4:
         
          result = 0;

          foreach (int n in estrRuota.Numeri.Elementi)
            if (n < valoreMinimo)
              valoreMinimo = n;
          foreach (int n in estrRuota.Numeri.Elementi)
            if (n > valoreMassimo)
              valoreMassimo = n;
          result = utility.GetDistanzaCiclometrica(valoreMinimo, valoreMassimo);
          break;
        // Folds the drawn numbers through utility.SommaNovanta, starting from 0. Each call
        // receives the running result and the next number, so the calls follow the order of the
        // draw's list.
        case 5:
          
          result = 0;

          foreach (int n in estrRuota.Numeri.Elementi)
           result= utility.SommaNovanta(result, n);

          break;

        
      }

      // Every case assigns result before its break, and the switch has no default branch, so an
      // unknown code returns the initial 0.
      return result;
    }

    /// <summary>
    /// Declared inside Regola, so callers refer to it as Regola.RegoleManager. Its constructor
    /// builds the whole catalog in memory.
    /// </summary>
    public class RegoleManager
    {
      /// <summary>
      /// Keeps the rules in the order the constructor adds them. The setter lets a caller replace
      /// the whole list, and the manager then exposes whatever list was assigned.
      /// </summary>
      private List<Regola> _regole;
      public List<Regola> Regole { get => _regole; set => _regole = value; }

      /// <summary>
      /// Adds the predefined rules in a fixed order: all static families first, then the six
      /// dynamic rules. A single local variable is reused, but each assignment creates a new
      /// Regola, so every entry is a separate object whose bounds can be set on its own. Every rule
      /// starts with both bounds at zero.
      /// </summary>
      public RegoleManager()
      {
        _regole = new List<Regola>();

        Regola regola;

        // Pentagono n is n followed by steps of 18, five numbers in all. Example: 1, 19, 37, 55,
        // 73. The eighteen sets cover 1 to 90 with each number appearing once.
        regola = new Regola(TipoRegola.Statica, "Pentagono 1", new Numeri(new List<int>() { 1, 19, 37, 55, 73 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Pentagono 2", new Numeri(new List<int>() { 2, 20, 38, 56, 74 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Pentagono 3", new Numeri(new List<int>() { 3, 21, 39, 57, 75 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Pentagono 4", new Numeri(new List<int>() { 4, 22, 40, 58, 76 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Pentagono 5", new Numeri(new List<int>() { 5, 23, 41, 59, 77 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Pentagono 6", new Numeri(new List<int>() { 6, 24, 42, 60, 78 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Pentagono 7", new Numeri(new List<int>() { 7, 25, 43, 61, 79 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Pentagono 8", new Numeri(new List<int>() { 8, 26, 44, 62, 80 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Pentagono 9", new Numeri(new List<int>() { 9, 27, 45, 63, 81 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Pentagono 10", new Numeri(new List<int>() { 10, 28, 46, 64, 82 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Pentagono 11", new Numeri(new List<int>() { 11, 29, 47, 65, 83 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Pentagono 12", new Numeri(new List<int>() { 12, 30, 48, 66, 84 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Pentagono 13", new Numeri(new List<int>() { 13, 31, 49, 67, 85 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Pentagono 14", new Numeri(new List<int>() { 14, 32, 50, 68, 86 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Pentagono 15", new Numeri(new List<int>() { 15, 33, 51, 69, 87 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Pentagono 16", new Numeri(new List<int>() { 16, 34, 52, 70, 88 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Pentagono 17", new Numeri(new List<int>() { 17, 35, 53, 71, 89 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Pentagono 18", new Numeri(new List<int>() { 18, 36, 54, 72, 90 }));
        _regole.Add(regola);


        // Esagono n is n followed by steps of 15, six numbers in all. The fifteen sets cover 1 to
        // 90 with each number appearing once.
        regola = new Regola(TipoRegola.Statica, "Esagono 1", new Numeri(new List<int>() { 1, 16, 31, 46, 61, 76 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Esagono 2", new Numeri(new List<int>() { 2, 17, 32, 47, 62, 77 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Esagono 3", new Numeri(new List<int>() { 3, 18, 33, 48, 63, 78 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Esagono 4", new Numeri(new List<int>() { 4, 19, 34, 49, 64, 79 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Esagono 5", new Numeri(new List<int>() { 5, 20, 35, 50, 65, 80 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Esagono 6", new Numeri(new List<int>() { 6, 21, 36, 51, 66, 81 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Esagono 7", new Numeri(new List<int>() { 7, 22, 37, 52, 67, 82 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Esagono 8", new Numeri(new List<int>() { 8, 23, 38, 53, 68, 83 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Esagono 9", new Numeri(new List<int>() { 9, 24, 39, 54, 69, 84 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Esagono 10", new Numeri(new List<int>() { 10, 25, 40, 55, 70, 85 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Esagono 11", new Numeri(new List<int>() { 11, 26, 41, 56, 71, 86 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Esagono 12", new Numeri(new List<int>() { 12, 27, 42, 57, 72, 87 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Esagono 13", new Numeri(new List<int>() { 13, 28, 43, 58, 73, 88 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Esagono 14", new Numeri(new List<int>() { 14, 29, 44, 59, 74, 89 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Esagono 15", new Numeri(new List<int>() { 15, 30, 45, 60, 75, 90 }));
        _regole.Add(regola);

        // Cadenza d holds the nine numbers ending in the digit d. Cadenza 0 runs from 10 to 90,
        // and Cadenza 1 to 9 run from d to 80 + d.
        regola = new Regola(TipoRegola.Statica, "Cadenza 0", new Numeri(new List<int>() { 10, 20, 30, 40, 50, 60, 70, 80,90 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Cadenza 1", new Numeri(new List<int>() { 1, 11, 21, 31, 41, 51, 61, 71, 81 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Cadenza 2", new Numeri(new List<int>() { 2, 12, 22, 32, 42, 52, 62, 72, 82 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Cadenza 3", new Numeri(new List<int>() { 3, 13, 23, 33, 43, 53, 63, 73, 83 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Cadenza 4", new Numeri(new List<int>() { 4, 14, 24, 34, 44, 54, 64, 74, 84 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Cadenza 5", new Numeri(new List<int>() { 5, 15, 25, 35, 45, 55, 65, 75, 85 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Cadenza 6", new Numeri(new List<int>() { 6, 16, 26, 36, 46, 56, 66, 76, 86 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Cadenza 7", new Numeri(new List<int>() { 7, 17, 27, 37, 47, 57, 67, 77, 87 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Cadenza 8", new Numeri(new List<int>() { 8, 18, 28, 38, 48, 58, 68, 78, 88 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Cadenza 9", new Numeri(new List<int>() { 9, 19, 29, 39, 49, 59, 69, 79, 89 }));
        _regole.Add(regola);

        // Regola n is n followed by steps of 9, ten numbers in all, for n from 1 to 9. Example: 1,
        // 10, 19 and so on up to 82. Together the nine sets cover 1 to 90.
        regola = new Regola(TipoRegola.Statica, "Regola 1", new Numeri(new List<int>() { 1, 10, 19, 28, 37, 46, 55, 64, 73, 82 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Regola 2", new Numeri(new List<int>() { 2, 11, 20, 29, 38, 47, 56, 65, 74, 83 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Regola 3", new Numeri(new List<int>() { 3, 12, 21, 30, 39, 48, 57, 66, 75, 84 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Regola 4", new Numeri(new List<int>() { 4, 13, 22, 31, 40, 49, 58, 67, 76, 85 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Regola 5", new Numeri(new List<int>() { 5, 14, 23, 32, 41, 50, 59, 68, 77, 86 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Regola 6", new Numeri(new List<int>() { 6, 15, 24, 33, 42, 51, 60, 69, 78, 87 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Regola 7", new Numeri(new List<int>() { 7, 16, 25, 34, 43, 52, 61, 70, 79, 88 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Regola 8", new Numeri(new List<int>() { 8, 17, 26, 35, 44, 53, 62, 71, 80, 89 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Regola 9", new Numeri(new List<int>() { 9, 18, 27, 36, 45, 54, 63, 72, 81, 90 }));
        _regole.Add(regola);


        // Radicale n is n, 10n, 11n and 10n + 9. Example for n = 3: 3, 30, 33, 39.
        regola = new Regola(TipoRegola.Statica, "Radicale 1", new Numeri(new List<int>() { 1, 10, 11, 19 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Radicale 2", new Numeri(new List<int>() { 2, 20, 22, 29 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Radicale 3", new Numeri(new List<int>() { 3, 30, 33, 39 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Radicale 4", new Numeri(new List<int>() { 4, 40, 44, 49 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Radicale 5", new Numeri(new List<int>() { 5, 50, 55, 59 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Radicale 6", new Numeri(new List<int>() { 6, 60, 66, 69 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Radicale 7", new Numeri(new List<int>() { 7, 70, 77, 79 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Radicale 8", new Numeri(new List<int>() { 8, 80, 88, 89 }));
        _regole.Add(regola);

        // Terzina simmetrica n is n, n + 30 and n + 60. The thirty sets cover 1 to 90 with each
        // number appearing once.
        regola = new Regola(TipoRegola.Statica, "Terzina simmetrica 1", new Numeri(new List<int>() { 1, 31, 61 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Terzina simmetrica 2", new Numeri(new List<int>() { 2, 32, 62 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Terzina simmetrica 3", new Numeri(new List<int>() { 3, 33, 63 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Terzina simmetrica 4", new Numeri(new List<int>() { 4, 34, 64 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Terzina simmetrica 5", new Numeri(new List<int>() { 5, 35, 65 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Terzina simmetrica 6", new Numeri(new List<int>() { 6, 36, 66 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Terzina simmetrica 7", new Numeri(new List<int>() { 7, 37, 67 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Terzina simmetrica 8", new Numeri(new List<int>() { 8, 38, 68 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Terzina simmetrica 9", new Numeri(new List<int>() { 9, 39, 69 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Terzina simmetrica 10", new Numeri(new List<int>() { 10, 40, 70 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Terzina simmetrica 11", new Numeri(new List<int>() { 11, 41, 71 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Terzina simmetrica 12", new Numeri(new List<int>() { 12, 42, 72 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Terzina simmetrica 13", new Numeri(new List<int>() { 13, 43, 73 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Terzina simmetrica 14", new Numeri(new List<int>() { 14, 44, 74 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Terzina simmetrica 15", new Numeri(new List<int>() { 15, 45, 75 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Terzina simmetrica 16", new Numeri(new List<int>() { 16, 46, 76 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Terzina simmetrica 17", new Numeri(new List<int>() { 17, 47, 77 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Terzina simmetrica 18", new Numeri(new List<int>() { 18, 48, 78 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Terzina simmetrica 19", new Numeri(new List<int>() { 19, 49, 79 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Terzina simmetrica 20", new Numeri(new List<int>() { 20, 50, 80 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Terzina simmetrica 21", new Numeri(new List<int>() { 21, 51, 81 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Terzina simmetrica 22", new Numeri(new List<int>() { 22, 52, 82 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Terzina simmetrica 23", new Numeri(new List<int>() { 23, 53, 83 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Terzina simmetrica 24", new Numeri(new List<int>() { 24, 54, 84 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Terzina simmetrica 25", new Numeri(new List<int>() { 25, 55, 85 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Terzina simmetrica 26", new Numeri(new List<int>() { 26, 56, 86 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Terzina simmetrica 27", new Numeri(new List<int>() { 27, 57, 87 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Terzina simmetrica 28", new Numeri(new List<int>() { 28, 58, 88 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Terzina simmetrica 29", new Numeri(new List<int>() { 29, 59, 89 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Terzina simmetrica 30", new Numeri(new List<int>() { 30, 60, 90 }));
        _regole.Add(regola);

        // ControRegola n starts at n and rises by 11 for eight numbers. From n = 3 on, the ninth
        // value is not n + 88 but the value written in the list, so keep that value as written if
        // these sets are ever generated in a loop.
        regola = new Regola(TipoRegola.Statica, "ControRegola 1", new Numeri(new List<int>() { 1, 12, 23, 34, 45, 56, 67, 78, 89 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "ControRegola 2", new Numeri(new List<int>() { 2, 13, 24, 35, 46, 57, 68, 79, 90 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "ControRegola 3", new Numeri(new List<int>() { 3, 14, 25, 36, 47, 58, 69, 80, 11 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "ControRegola 4", new Numeri(new List<int>() { 4, 15, 26, 37, 48, 59, 70, 81, 22 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "ControRegola 5", new Numeri(new List<int>() { 5, 16, 27, 38, 49, 60, 71, 82, 33 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "ControRegola 6", new Numeri(new List<int>() { 6, 17, 28, 39, 50, 61, 72, 83, 44 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "ControRegola 7", new Numeri(new List<int>() { 7, 18, 29, 40, 51, 62, 73, 84, 55 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "ControRegola 8", new Numeri(new List<int>() { 8, 19, 30, 41, 52, 63, 74, 85, 66 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "ControRegola 9", new Numeri(new List<int>() { 9, 20, 31, 42, 53, 64, 75, 86, 77 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "ControRegola 10", new Numeri(new List<int>() { 10, 21, 32, 43, 54, 65, 76, 87, 88 }));
        _regole.Add(regola);

        // Decina naturale n holds the ten consecutive numbers from 10(n - 1) + 1 to 10n.
        regola = new Regola(TipoRegola.Statica, "Decina naturale 1", new Numeri(new List<int>() { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Decina naturale 2", new Numeri(new List<int>() { 11, 12, 13, 14, 15, 16, 17, 18, 19, 20 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Decina naturale 3", new Numeri(new List<int>() { 21, 22, 23, 24, 25, 26, 27, 28, 29, 30 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Decina naturale 4", new Numeri(new List<int>() { 31, 32, 33, 34, 35, 36, 37, 38, 39, 40 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Decina naturale 5", new Numeri(new List<int>() { 41, 42, 43, 44, 45, 46, 47, 48, 49, 50 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Decina naturale 6", new Numeri(new List<int>() { 51, 52, 53, 54, 55, 56, 57, 58, 59, 60 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Decina naturale 7", new Numeri(new List<int>() { 61, 62, 63, 64, 65, 66, 67, 68, 69, 70 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Decina naturale 8", new Numeri(new List<int>() { 71, 72, 73, 74, 75, 76, 77, 78, 79, 80 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Decina naturale 9", new Numeri(new List<int>() { 81, 82, 83, 84, 85, 86, 87, 88, 89, 90 }));
        _regole.Add(regola);

        // Decina cabalistica n holds the numbers ending in 1 to 9 from the same tens as Decina
        // naturale n, plus the multiple of ten just below them. For n = 1 that tenth number is 90.
        regola = new Regola(TipoRegola.Statica, "Decina cabalistica 1", new Numeri(new List<int>() { 1, 2, 3, 4, 5, 6, 7, 8, 9, 90 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Decina cabalistica 2", new Numeri(new List<int>() { 11, 12, 13, 14, 15, 16, 17, 18, 19, 10 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Decina cabalistica 3", new Numeri(new List<int>() { 21, 22, 23, 24, 25, 26, 27, 28, 29, 20 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Decina cabalistica 4", new Numeri(new List<int>() { 31, 32, 33, 34, 35, 36, 37, 38, 39, 30 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Decina cabalistica 5", new Numeri(new List<int>() { 41, 42, 43, 44, 45, 46, 47, 48, 49, 40 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Decina cabalistica 6", new Numeri(new List<int>() { 51, 52, 53, 54, 55, 56, 57, 58, 59, 50 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Decina cabalistica 7", new Numeri(new List<int>() { 61, 62, 63, 64, 65, 66, 67, 68, 69, 60 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Decina cabalistica 8", new Numeri(new List<int>() { 71, 72, 73, 74, 75, 76, 77, 78, 79, 70 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Decina cabalistica 9", new Numeri(new List<int>() { 81, 82, 83, 84, 85, 86, 87, 88, 89, 80 }));
        _regole.Add(regola);

        // Cinquina radicale n holds the four numbers of Radicale n in a different order, with one
        // extra number placed third. Example: 1, 11, 2, 10, 19 is Radicale 1 plus 2.
        regola = new Regola(TipoRegola.Statica, "Cinquina radicale 1", new Numeri(new List<int>() { 1, 11, 2, 10, 19 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Cinquina radicale 2", new Numeri(new List<int>() { 2, 22, 4, 20, 29 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Cinquina radicale 3", new Numeri(new List<int>() { 3, 33, 6, 30, 39 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Cinquina radicale 4", new Numeri(new List<int>() { 4, 44, 8, 40, 49 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Cinquina radicale 5", new Numeri(new List<int>() { 5, 55, 1, 50, 59 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Cinquina radicale 6", new Numeri(new List<int>() { 6, 66, 3, 60, 69 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Cinquina radicale 7", new Numeri(new List<int>() { 7, 77, 5, 70, 79 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Cinquina radicale 8", new Numeri(new List<int>() { 8, 88, 7, 80, 89 }));
        _regole.Add(regola);

        // Quartina simmetrica n is n, 46 - n, 45 + n and 91 - n, so each pair adds up to 91.
        // Example for n = 2: 2 + 89 and 44 + 47.
        regola = new Regola(TipoRegola.Statica, "Quartina simmetrica 1", new Numeri(new List<int>() { 1, 45, 46, 90 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina simmetrica 2", new Numeri(new List<int>() { 2, 44, 47, 89 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina simmetrica 3", new Numeri(new List<int>() { 3, 43, 48, 88 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina simmetrica 4", new Numeri(new List<int>() { 4, 42, 49, 87 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina simmetrica 5", new Numeri(new List<int>() { 5, 41, 50, 86 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina simmetrica 6", new Numeri(new List<int>() { 6, 40, 51, 85 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina simmetrica 7", new Numeri(new List<int>() { 7, 39, 52, 84 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina simmetrica 8", new Numeri(new List<int>() { 8, 38, 53, 83 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina simmetrica 9", new Numeri(new List<int>() { 9, 37, 54, 82 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina simmetrica 10", new Numeri(new List<int>() { 10, 36, 55, 81 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina simmetrica 11", new Numeri(new List<int>() { 11, 35, 56, 80 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina simmetrica 12", new Numeri(new List<int>() { 12, 34, 57, 79 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina simmetrica 13", new Numeri(new List<int>() { 13, 33, 58, 78 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina simmetrica 14", new Numeri(new List<int>() { 14, 32, 59, 77 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina simmetrica 15", new Numeri(new List<int>() { 15, 31, 60, 76 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina simmetrica 16", new Numeri(new List<int>() { 16, 30, 61, 75 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina simmetrica 17", new Numeri(new List<int>() { 17, 29, 62, 74 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina simmetrica 18", new Numeri(new List<int>() { 18, 28, 63, 73 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina simmetrica 19", new Numeri(new List<int>() { 19, 27, 64, 72 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina simmetrica 20", new Numeri(new List<int>() { 20, 26, 65, 71 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina simmetrica 21", new Numeri(new List<int>() { 21, 25, 66, 70 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina simmetrica 22", new Numeri(new List<int>() { 22, 24, 67, 69 }));
        _regole.Add(regola);

        // Quartina Fabarri pairs add to 90 (1+89, 46+44).
        regola = new Regola(TipoRegola.Statica, "Quartina Fabarri 1", new Numeri(new List<int>() { 1, 46, 44, 89 }));
        _regole.Add(regola);
        // Fabarri set n is n, 45 + n, 45 - n and 90 - n, for n from 1 to 21.
        regola = new Regola(TipoRegola.Statica, "Quartina Fabarri 2", new Numeri(new List<int>() { 2, 47, 43, 88 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina Fabarri 3", new Numeri(new List<int>() { 3, 48, 42, 87 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina Fabarri 4", new Numeri(new List<int>() { 4, 49, 41, 86 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina Fabarri 5", new Numeri(new List<int>() { 5, 50, 40, 85 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina Fabarri 6", new Numeri(new List<int>() { 6, 51, 39, 84 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina Fabarri 7", new Numeri(new List<int>() { 7, 52, 38, 83 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina Fabarri 8", new Numeri(new List<int>() { 8, 53, 37, 82 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina Fabarri 9", new Numeri(new List<int>() { 9, 54, 36, 81 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina Fabarri 10", new Numeri(new List<int>() { 10, 55, 35, 80 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina Fabarri 11", new Numeri(new List<int>() { 11, 56, 34, 79 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina Fabarri 12", new Numeri(new List<int>() { 12, 57, 33, 78 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina Fabarri 13", new Numeri(new List<int>() { 13, 58, 32, 77 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina Fabarri 14", new Numeri(new List<int>() { 14, 59, 31, 76 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina Fabarri 15", new Numeri(new List<int>() { 15, 60, 30, 75 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina Fabarri 16", new Numeri(new List<int>() { 16, 61, 29, 74 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina Fabarri 17", new Numeri(new List<int>() { 17, 62, 28, 73 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina Fabarri 18", new Numeri(new List<int>() { 18, 63, 27, 72 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina Fabarri 19", new Numeri(new List<int>() { 19, 64, 26, 71 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina Fabarri 20", new Numeri(new List<int>() { 20, 65, 25, 70 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Quartina Fabarri 21", new Numeri(new List<int>() { 21, 66, 24, 69 }));
        _regole.Add(regola);
        // The ten numbers of each Decina simmetrica set are listed explicitly. Their order in the
        // list does not affect SoddisfattaDaRegolaStatica, which only tests membership.
        regola = new Regola(TipoRegola.Statica, "Decina simmetrica 1", new Numeri(new List<int>() { 1, 46, 67, 22, 90, 45, 24, 69, 3, 88 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Decina simmetrica 2", new Numeri(new List<int>() { 11, 56, 77, 32, 80, 35, 14, 59, 13, 78 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Decina simmetrica 3", new Numeri(new List<int>() { 21, 66, 87, 42, 70, 25, 4, 49, 23, 68 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Decina simmetrica 4", new Numeri(new List<int>() { 31, 76, 7, 52, 60, 15, 84, 39, 33, 58 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Decina simmetrica 5", new Numeri(new List<int>() { 41, 86, 17, 62, 50, 5, 74, 29, 43, 48 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Decina simmetrica 6", new Numeri(new List<int>() { 51, 6, 27, 72, 40, 85, 64, 19, 53, 38 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Decina simmetrica 7", new Numeri(new List<int>() { 61, 16, 37, 82, 30, 75, 54, 9, 63, 28 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Decina simmetrica 8", new Numeri(new List<int>() { 71, 26, 47, 2, 20, 65, 44, 89, 73, 18 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Statica, "Decina simmetrica 9", new Numeri(new List<int>() { 81, 36, 57, 12, 10, 55, 34, 79, 83, 8 }));
        _regole.Add(regola);


        // Each dynamic rule's set holds only its calculation code, in the order 5, 0, 1, 2, 3, 4,
        // matching the cases of CalcolaNumeroDinamico. The "..." in each description is plain
        // text, and the actual range comes only from MinValue and MaxValue set later.
        regola = new Regola(TipoRegola.Dinamica, "La somma 90 dei cinque estratti da ... a ...", new Numeri(new List<int>() { 5 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Dinamica, "La media dei cinque estratti da ... a ...", new Numeri(new List<int>() { 0 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Dinamica, "Il minore dei cinque estratti da ... a ...", new Numeri(new List<int>() { 1 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Dinamica, "Il maggiore dei cinque estratti da ... a ...", new Numeri(new List<int>() { 2 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Dinamica, "La distanza fra il minore ed il maggiore da ... a ...", new Numeri(new List<int>() { 3 }));
        _regole.Add(regola);
        regola = new Regola(TipoRegola.Dinamica, "La distanza ciclometrica fra il minore ed il maggiore da ... a ...", new Numeri(new List<int>() { 4 }));
        _regole.Add(regola);

      }

    }

   

  }
}
