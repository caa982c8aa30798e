// Saves a small school through the data-access classes, as the app's sync would, then runs each
// query and prints what comes back. The tables are cleared first, so every run prints the same.
using SyviRia.Dalberio.Common;
using SyviRia.Dalberio.Data;
using SyviRia.Dalberio.Model.EntityModel;
using System;
using System.Collections.Generic;
using System.Linq;

// Each data-access object works on one entity; usuarioLogado and anexos only serve the Usuario and
// NotificationAttachment checks further down.
var usuarios = new MsgUsuarioDataAccess();
var responsaveis = new MsgResponsaveisAlunosDataAccess();
var turmaAlunos = new MsgTurmaAlunoDataAccess();
var turmaDiscs = new MsgTurmaDiscDataAccess();
var professores = new MsgTurmaDiscProfessorDataAccess();
var respostas = new RespostaEnqueteNotifDataAccess();
var usuarioLogado = new UsuarioDataAccess();
var anexos = new NotificationAttachmentDataAccess();

// A predicate that is true for every row empties each table before seeding, so reruns don't pile
// up duplicate rows and skew the query output.
usuarios.Delete(u => true);
responsaveis.Delete(r => true);
turmaAlunos.Delete(t => true);
turmaDiscs.Delete(t => true);
professores.Delete(p => true);
respostas.Delete(r => true);
anexos.Delete(a => true);

// Ana and Bruno are students keyed by coligada 1 plus RA; only Ana has a CodUsuario, ALU1, and an
// image.
usuarios.Save(new MsgUsuario { CodColigada = 1, RA = "A1", Nome = "Ana", DataNascimento = new DateTime(2012, 3, 4), CodUsuario = "ALU1", Imagem = new byte[] { 1, 2, 3 } });
usuarios.Save(new MsgUsuario { CodColigada = 1, RA = "A2", Nome = "Bruno", DataNascimento = new DateTime(2014, 5, 6) });
// Carla (RESP1) and Davi (PROF1) have a CodUsuario but no coligada or RA, and stand for a guardian
// and a teacher.
usuarios.Save(new MsgUsuario { Nome = "Carla", CodUsuario = "RESP1", Imagem = new byte[] { 9, 9 } });
usuarios.Save(new MsgUsuario { Nome = "Davi", CodUsuario = "PROF1" });
// RESP1 is linked to Ana by both user code and RA, while the link to Bruno gives only coligada 1
// and RA A2.
responsaveis.Save(new MsgResponsaveisAlunos { CodColigada = 1, RA = "A1", CodUsuarioAluno = "ALU1", CodUsuarioResponsavel = "RESP1", TipoResponsavel = "Mae" });
responsaveis.Save(new MsgResponsaveisAlunos { CodColigada = 1, RA = "A2", CodUsuarioResponsavel = "RESP1", TipoResponsavel = "Mae" });
// Ana is in class-subject 11; Bruno is in 11 and in 14.
turmaAlunos.Save(new MsgTurmaAluno { CodColigada = 1, RA = "A1", IdTurmaDisc = 11 });
turmaAlunos.Save(new MsgTurmaAluno { CodColigada = 1, RA = "A2", IdTurmaDisc = 11 });
turmaAlunos.Save(new MsgTurmaAluno { CodColigada = 1, RA = "A2", IdTurmaDisc = 14 });
// Class-subject 10 is its own managing row and manages 11 and 12; 13 is its own managing row too,
// but with UtilizaTurmaDiscGerencial set to Nao.
turmaDiscs.Save(new MsgTurmaDisciplina { CodColigada = 1, IdTurmaDisc = 10, CodTurma = "5A", Disciplina = "Matematica (gerencial)", CodPerlet = "2026", IdTurmaDiscGerencial = 10, UtilizaTurmaDiscGerencial = (int)AppValues.UsaTurmaGerencial.Sim });
turmaDiscs.Save(new MsgTurmaDisciplina { CodColigada = 1, IdTurmaDisc = 11, CodTurma = "5A", Disciplina = "Matematica", CodPerlet = "2026", CodAgenda = 7, Apresentacao = 2, IdTurmaDiscGerencial = 10, UtilizaTurmaDiscGerencial = (int)AppValues.UsaTurmaGerencial.Sim });
turmaDiscs.Save(new MsgTurmaDisciplina { CodColigada = 1, IdTurmaDisc = 12, CodTurma = "5B", Disciplina = "Matematica", CodPerlet = "2026", IdTurmaDiscGerencial = 10, UtilizaTurmaDiscGerencial = (int)AppValues.UsaTurmaGerencial.Sim });
turmaDiscs.Save(new MsgTurmaDisciplina { CodColigada = 1, IdTurmaDisc = 13, CodTurma = "6A", Disciplina = "Ciencias (gerencial)", CodPerlet = "2026", IdTurmaDiscGerencial = 13, UtilizaTurmaDiscGerencial = (int)AppValues.UsaTurmaGerencial.Nao });
// Class-subject 14 comes through a guardian (Origem 1), in an earlier period, and points to no
// managing row; 15 keeps every default.
turmaDiscs.Save(new MsgTurmaDisciplina { CodColigada = 1, IdTurmaDisc = 14, CodTurma = "6A", Disciplina = "Historia", CodPerlet = "2025", CodAgenda = 8, Apresentacao = 1, Origem = (int)AppValues.OrigemTurmaDisciplina.Responsavel });
turmaDiscs.Save(new MsgTurmaDisciplina { CodColigada = 1, IdTurmaDisc = 15, CodTurma = "6A", Disciplina = "Artes", CodPerlet = "2026" });
// PROF1 teaches 10 to 13 as whole-class assignments, with RA left null.
foreach (var idTurmaDisc in new[] { 10, 11, 12, 13 })
    professores.Save(new MsgTurmaDiscProfessor { CodColigada = 1, IdTurmaDisc = idTurmaDisc, CodUsuarioProfessor = "PROF1", EmCurso = 1 });
// Class-subject 15 is assigned to PROF1 only for student A1; PROF1 has no row for 14.
professores.Save(new MsgTurmaDiscProfessor { CodColigada = 1, IdTurmaDisc = 15, CodUsuarioProfessor = "PROF1", EmCurso = 1, RA = "A1" });
// Two answers by RESP1 to the same survey, the second a day later at 09:30, so the latest can be
// told apart.
respostas.Save(new RespostaEnqueteNotif { CodInstituicao = "escola", CodUsuario = "RESP1", IdMensagemOrigem = "ENQ1", UpdatedAt = new DateTime(2026, 3, 1, 8, 0, 0) });
respostas.Save(new RespostaEnqueteNotif { CodInstituicao = "escola", CodUsuario = "RESP1", IdMensagemOrigem = "ENQ1", UpdatedAt = new DateTime(2026, 3, 2, 9, 30, 0) });

// Appends the guardian type and the class-subject only when they are set, so a row with
// TipoResponsavel Mae and IdTurmaDisc 14 prints as Carla (Mae) [turma 14].
string Usuarios(List<MsgUsuario> lista) => string.Join(", ", lista.Select(u => u.Nome + (u.TipoResponsavel != null ? $" ({u.TipoResponsavel})" : "") + (u.IdTurmaDisc != null ? $" [turma {u.IdTurmaDisc}]" : "")));
string Turmas(IEnumerable<MsgTurmaDisciplina> lista) => string.Join(", ", lista.Select(t => $"{t.IdTurmaDisc} {t.Disciplina}"));

usuarioLogado.Save(new Usuario());
Console.WriteLine($"Usuario conectado: {usuarioLogado.DataBase.Table<Usuario>().Count()} linha(s)");
// Saves null in place of a user; the second count shows what that does to the table.
usuarioLogado.Save(null);
Console.WriteLine($"Depois de sair: {usuarioLogado.DataBase.Table<Usuario>().Count()} linha(s)");
anexos.Save(new NotificationAttachment());
anexos.Save(new NotificationAttachment());
// Interpolation holes run left to right, so the count is taken before Delete removes the rows;
// Delete's return value is printed as the second number.
Console.WriteLine($"Anexos salvos: {anexos.DataBase.Table<NotificationAttachment>().Count()}, apagados: {anexos.Delete(a => true)}");
// BitConverter.ToString prints bytes as hex pairs, so {1,2,3} prints as 01-02-03; no user has
// CodUsuario NINGUEM, and ?. with ?? prints null for a null result.
Console.WriteLine($"Imagem de ALU1: {BitConverter.ToString(usuarios.GetImagemUsr("ALU1"))}; de NINGUEM: {usuarios.GetImagemUsr("NINGUEM")?.Length.ToString() ?? "null"}");
Console.WriteLine($"Responsaveis de A2: {Usuarios(responsaveis.GetResponsaveisAluno(1, "A2"))}");
Console.WriteLine($"Responsaveis da turma 14: {Usuarios(responsaveis.GetResponsaveisAlunoByTurmaDisc(new[] { 1 }, new[] { 14 }))}");
Console.WriteLine($"Alunos de RESP1: {Usuarios(responsaveis.GetAlunosDoResponsavel("RESP1"))}");
Console.WriteLine($"Alunos da turma 11: {Usuarios(turmaAlunos.GetAlunosPorTurma(1, 11))}");
// Bruno is enrolled in both 11 and 14, while Ana is in 11 only.
Console.WriteLine($"Alunos das turmas 11 e 14: {Usuarios(turmaAlunos.GetAlunosPorTurma(new[] { 1 }, new[] { 11, 14 }))}");
// Of Bruno's class-subjects, 11 has Apresentacao 2 and 14 has Apresentacao 1.
Console.WriteLine($"Turmas de A2 com apresentacao 1: {Turmas(turmaAlunos.GetTurmaDisciplinaDoAluno(1, "A2", 1))}");
Console.WriteLine($"Turmas de PROF1: {string.Join(", ", turmaDiscs.GetTurmaDisciplina("PROF1").Select(t => $"{t.IdTurmaDisc} {t.Disciplina}"))}");
Console.WriteLine($"Turmas visiveis a PROF1: {Turmas(turmaDiscs.GetTurmaDisciplina("PROF1", false))}");
Console.WriteLine($"Filtradas pela gerencial: {Turmas(turmaDiscs.GetTurmaDisciplina("PROF1", true))}");
// The rows that name 10 as their managing class-subject are 10 itself, 11 and 12.
Console.WriteLine($"Gerenciadas pela turma 10: {string.Join(", ", turmaDiscs.GetTurmaDiscGerenciadas(1, 10, "PROF1").Select(t => t.IdTurmaDisc))}");
Console.WriteLine($"Professores dos alunos: {string.Join(", ", professores.GetTurmaDiscProfessor().Select(p => $"{p.NomeProfessor} ensina {p.Disciplina} a {p.NomeAluno}"))}");
Console.WriteLine($"Ha professores: {professores.IsTurmaDiscProfessor()}");
// Of the two users given, only RESP1 has answered ENQ1.
var resposta = respostas.GetRespostaEnquete("escola", "ENQ1", new List<string> { "ALU1", "RESP1" });
Console.WriteLine($"Ultima resposta a ENQ1: {resposta.CodUsuario} em {resposta.UpdatedAt:yyyy-MM-dd HH:mm}");
Console.WriteLine($"Resposta sem usuarios: {respostas.GetRespostaEnquete("escola", "ENQ1", new List<string>())?.ToString() ?? "null"}");
